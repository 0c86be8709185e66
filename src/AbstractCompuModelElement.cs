using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public abstract class AbstractCompuModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// Every conversion starts with an empty rational scale, so CompuRational is not null
        /// unless a caller replaces it.
        /// </summary>
        protected AbstractCompuModelElement()
            : base(string.Empty)
        {
            CompuRational = new CompuScaleRationalModelElement();
        }

        #endregion

        #region Member

        /// <summary>
        /// Returns the compu rational of the model element.
        /// </summary>
        public CompuScaleRationalModelElement CompuRational
        {
            get
            {
                return m_compuRational;
            }
            set
            {
                m_compuRational = value;
            }
        }

        #endregion

        #region Fields

        private CompuScaleRationalModelElement m_compuRational;

        #endregion
    }
}
