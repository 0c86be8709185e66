namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an if_data end element within an A2L model.
    /// </summary>
    public sealed class IfDataEndSectionModelElement : IfDataContentModelElement
    {
        #region Constructor

        /// <summary>
        /// Marks where an if_data section closes; it should follow the matching begin element.
        /// </summary>
        public IfDataEndSectionModelElement(string content) : base(content)
        {
        }

        #endregion
    }
}
