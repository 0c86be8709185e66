namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an package element within an A2L model.
    /// </summary>
    public sealed class PackageModelElement : IdentifiableModelElement
    {
        #region Constructor

        /// <summary>
        /// A package carries no A2L keyword and has nothing to validate.
        /// </summary>
        public PackageModelElement(string name)
            : base(string.Empty, name)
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
