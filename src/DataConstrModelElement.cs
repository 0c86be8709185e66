namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an data constraint element within an A2L model.
    /// </summary>
    public sealed class DataConstrModelElement : IdentifiableModelElement
    {
        #region Constructor

        /// <summary>
        /// Both constraints start null; McDataModelElement creates them when it derives the ranges.
        /// </summary>
        public DataConstrModelElement(string shortName)
            :base(string.Empty, shortName)
        {
        }

        #endregion

        #region Members

        /// <summary>
        /// Returns the physical constraint of the model element.
        /// </summary>
        public PhysConstrModelElement PhysConstr
        {
            get
            {
                return m_physConstr;
            }
            set
            {
                m_physConstr = value;
            }
        }

        /// <summary>
        /// Returns the internal constraint of the model element.
        /// </summary>
        public InternalConstrModelElement InternalConstr
        {
            get
            {
                return m_internalConstr;
            }
            set
            {
                m_internalConstr = value;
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

        private PhysConstrModelElement m_physConstr;
        private InternalConstrModelElement m_internalConstr;

        #endregion

    }
}
