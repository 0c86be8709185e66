using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public sealed class FncValuesModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// Position, datatype and the two modes are stored as given and are not validated.
        /// </summary>
        public FncValuesModelElement() : base(A2LSymbols.FncValues)
        {
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns the position of the model element.
        /// </summary>
        public int Position
        {
            get
            {
                return m_position;
            }
            set
            {
                m_position = value;
            }
        }

        /// <summary>
        /// Returns the datatype of the model element.
        /// </summary>
        public DatatypeModelElement Datatype
        {
            get
            {
                return m_datatype;
            }
            set
            {
                m_datatype = value;
            }
        }

        /// <summary>
        /// Returns the index mode of the model element.
        /// </summary>
        public FncValuesIndexModeEnum IndexMode
        {
            get
            {
                return m_indexMode;
            }
            set
            {
                m_indexMode = value;
            }
        }

        /// <summary>
        /// Returns the address type of the model element.
        /// </summary>
        public FncValuesAddressTypeEnum AddrType
        {
            get
            {
                return m_addrType;
            }
            set
            {
                m_addrType = value;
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

        private int m_position;
        private DatatypeModelElement m_datatype;
        private FncValuesIndexModeEnum m_indexMode;
        private FncValuesAddressTypeEnum m_addrType;

        #endregion

    }
}
