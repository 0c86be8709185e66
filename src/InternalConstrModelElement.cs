namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public sealed class InternalConstrModelElement : AbstractXConstrModelElement
    {
        #region Constructor

        /// <summary>
        /// Holds the raw value range; McDataModelElement fills its limits from the type size or the
        /// bit mask.
        /// </summary>
        public InternalConstrModelElement()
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
