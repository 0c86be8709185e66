namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an if_data begin element within an A2L model.
    /// </summary>
    public sealed class IfDataBeginSectionModelElement : IfDataContentModelElement
    {
        #region Constructor

        /// <summary>
        /// Marks where an if_data section opens; its text is passed through unchanged.
        /// </summary>
        public IfDataBeginSectionModelElement(string content) : base(content)
        {
        }

        #endregion
    }
}
