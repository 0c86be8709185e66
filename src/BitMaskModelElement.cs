using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an bit mask element within an A2L model.
    /// </summary>
    public sealed class BitMaskModelElement : AbstractModelElement
    {
        #region Constructor

        public BitMaskModelElement()
            : base(A2LSymbols.BitMask)
        {
        }

        #endregion

        #region Members

        /// <summary>
        /// Returns the value of the bit position of the model element.
        /// </summary>
        public int BitPosition
        {
            get
            {
                return m_bitPosition;
            }

            set
            {
                m_bitPosition = value;
            }
        }

        /// <summary>
        /// Returns the value of the number of bits of the model element.
        /// </summary>
        public int NumberOfBits
        {
            get
            {
                return m_numberOfBits;
            }

            set
            {
                m_numberOfBits = value;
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

        private int m_bitPosition;
        private int m_numberOfBits;

        #endregion
    }
}
