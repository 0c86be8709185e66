namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents a content if_data element within an A2L model.
    /// </summary>
    public sealed class IfDataContentElemModelElement : IfDataContentModelElement
    {
        #region Constructor

        /// <summary>
        /// One line of content inside an if_data section, kept as raw text.
        /// </summary>
        public IfDataContentElemModelElement(string content) : base(content)
        {
        }

        #endregion
    }
}
