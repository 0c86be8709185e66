using System.Collections.Generic;
using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an if_data section element within an A2L model.
    /// </summary>
    public sealed class IfDataModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// The content list starts empty; entries are kept in the order they were added, so begin,
        /// content and end elements must be added in sequence.
        /// </summary>
        public IfDataModelElement()
            : base(A2LSymbols.IfData)
        {
            ContentList = new List<IfDataContentModelElement>();
        }

        #endregion

        #region Members

        /// <summary>
        /// Adds the content to the if_data section.
        /// </summary>
        /// <param name="content">The if_data section element.</param>
        public void AddContent(IfDataContentModelElement content)
        {
            // A null or out-of-order entry is accepted without a check.
            ContentList.Add(content);
        }

        /// <summary>
        /// Returns the content element list of the is_data section element.
        /// </summary>
        public List<IfDataContentModelElement> ContentList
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

        #region Model element check

        public override bool Check()
        {
            return true;
        }

        #endregion

        #region Fields

        private List<IfDataContentModelElement> m_content;

        #endregion

    }
}
