namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents a content element within an A2L model.
    /// </summary>
    public abstract class IfDataContentModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// Every if_data content element uses the IF_DATA keyword; the subclass tells where it sits
        /// within the section.
        /// </summary>
        protected IfDataContentModelElement(string content) : base(Framework.A2LSymbols.IfData)
        {
            Content = content;
        }

        #endregion

        #region Model element check

        public override bool Check()
        {
            return true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the content of the model element.
        /// </summary>
        public string Content
        {
            get
            {
                return m_content;
            }
            private set
            {
                m_content = value;
            }
        }

        #endregion

        #region Fields

        private string m_content;

        #endregion
    }
}
