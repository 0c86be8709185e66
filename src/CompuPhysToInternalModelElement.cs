namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents a phys to internal element within an A2L model.
    /// </summary>
    public sealed class CompuPhysToInternalModelElement : AbstractCompuModelElement
    {
        #region Constructor

        /// <summary>
        /// Holds the physical-to-internal scale; the range derivation inverts it when both
        /// directions of a linear conversion are present.
        /// </summary>
        public CompuPhysToInternalModelElement()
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
