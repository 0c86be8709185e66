namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public abstract class FormatableModelElement : IdentifiableModelElement
    {
        #region Constructor

        /// <summary>
        /// Adds only a display format, which stays null unless it is set.
        /// </summary>
        protected FormatableModelElement(string keyword, string name) : base(keyword, name)
        {
        }

        #endregion

        #region Members

        /// <summary>
        /// Returns the display format of the model element.
        /// </summary>
        public string DisplayFormat
        {
            get;
            set;
        }

        #endregion
    }
}
