namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an internal to phys element within an A2L model.
    /// </summary>
    public sealed class CompuInternalToPhysModelElement : AbstractCompuModelElement
    {
        /// <summary>
        /// Holds the internal-to-physical rational scale that the range derivation in
        /// McDataModelElement evaluates.
        /// </summary>
        public CompuInternalToPhysModelElement()
        {
        }

        #region Model element check

        public override bool Check()
        {
            return true;
        }

        #endregion
    }
}
