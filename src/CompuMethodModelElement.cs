using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an compu method element within an A2L model.
    /// </summary>
    public sealed class CompuMethodModelElement : FormatableModelElement
    {
        #region Constructor

        /// <summary>
        /// The type starts undefined, so the range derivation in McDataModelElement skips the
        /// method until a type is set.
        /// </summary>
        public CompuMethodModelElement(string shortName)
            : base(A2LSymbols.CompuMethod, shortName)
        {
            CompuMethodType = CompuMethodTypeEnum.eUndefined;
        }

        #endregion
        #region Model element check

        /// <summary>
        /// The method type is copied to its table during the check, so the table's copy is only
        /// valid after this has run.
        /// </summary>
        public override bool Check()
        {
            // A method without a table skips this step and still passes.
            if (null != CompuTab)
            {
                CompuTab.CompuMethodType = CompuMethodType;
            }

            return true;
        }

        #endregion

        #region Members

        /// <summary>
        /// Returns the comput method type of the model element.
        /// </summary>
        public CompuMethodTypeEnum CompuMethodType
        {
            get
            {
                return m_compuMethodType;
            }

            set
            {
                m_compuMethodType = value;
            }
        }

        /// <summary>
        /// Returns the unit of the model element.
        /// </summary>
        public UnitModelElement Unit
        {
            get
            {
                return m_unit;
            }

            set
            {
                m_unit = value;
            }
        }

        /// <summary>
        /// Returns the internal to phys object of the model element.
        /// </summary>
        public CompuInternalToPhysModelElement InternalToPhys
        {
            get
            {
                return m_internalToPhys;
            }

            set
            {
                m_internalToPhys = value;
            }
        }

        /// <summary>
        /// Returns the phys to internal object of the model element.
        /// </summary>
        public CompuPhysToInternalModelElement PhysToInternal
        {
            get
            {
                return m_physToInternal;
            }

            set
            {
                m_physToInternal = value;
            }
        }

        /// <summary>
        /// Returns the compu table of the model element.
        /// </summary>
        public CompuVTabModelElement CompuTab
        {
            get
            {
                return m_compuTab;
            }
            set
            {
                m_compuTab = value;
            }
        }

        #endregion

        #region Fields

        private CompuVTabModelElement m_compuTab;
        private CompuMethodTypeEnum m_compuMethodType;
        private UnitModelElement m_unit;
        private CompuInternalToPhysModelElement m_internalToPhys;
        private CompuPhysToInternalModelElement m_physToInternal;

        #endregion

    }
}
