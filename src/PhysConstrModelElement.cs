namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public sealed class PhysConstrModelElement : AbstractXConstrModelElement
    {
        #region Constructor

        /// <summary>
        /// Holds the physical range; it is derived from the internal range through the conversion
        /// method or widened for floating point types.
        /// </summary>
        public PhysConstrModelElement()
        {
        }

        #endregion
        #region Model element check

        public override bool Check()
        {
            return true;
        }

        #endregion
    }
}
