namespace Vector.DaVinci.A2L.Model
{

    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public abstract class AbstractXConstrModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// Both limits are created at once, so callers can assign Limit or Infinite without a null
        /// check.
        /// </summary>
        protected AbstractXConstrModelElement()
            : base(string.Empty)
        {
            LowerLimit = new LimitModelElement();
            UpperLimit = new LimitModelElement();
        }

        #endregion

        #region Members

        /// <summary>
        /// Returns the lower limit of the model element.
        /// </summary>
        public LimitModelElement LowerLimit
        {
            get
            {
                return m_lowerLimit;
            }
            set
            {
                m_lowerLimit = value;
            }
        }

        /// <summary>
        /// Returns the upper limit of the model element.
        /// </summary>
        public LimitModelElement UpperLimit
        {
            get
            {
                return m_upperLimit;
            }
            set
            {
                m_upperLimit = value;
            }
        }

        #endregion

        #region Fields

        private LimitModelElement m_lowerLimit;
        private LimitModelElement m_upperLimit;

        #endregion
    }
}
