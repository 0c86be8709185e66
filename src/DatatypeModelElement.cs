using System;
using System.Globalization;
using Vector.DaVinci.A2L.ErrorHandling;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an datatype element within an A2L model.
    /// </summary>
    public sealed class DatatypeModelElement : IdentifiableModelElement
    {
        #region Constructor

        /// <summary>
        /// A size of int.MinValue marks an unknown size; the range derivation skips the size step
        /// in that case.
        /// </summary>
        public DatatypeModelElement(string shortName)
            : base(string.Empty, shortName)
        {
            ByteOrder = ByteOrderEnum.eUnknown;
            Size = int.MinValue;
        }

        #endregion
        #region Model element check

        public override bool Check()
        {
            return true;
        }

        #endregion

        #region Members

        /// <summary>
        /// Returns true if the the model element is a floating point number.
        /// </summary>
        public bool IsFloat
        {
            // The stored encoding is tested for null first because the TypeEncoding getter throws
            // when the encoding was never set.
            get { return !string.IsNullOrEmpty(m_typeEncoding) && TypeEncoding.Equals(ModelSymbols.BaseTypeEncodingIeee754, StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Returns the size of the model element.
        /// </summary>
        public int Size
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the type encoding of the model element.
        /// </summary>
        public string TypeEncoding
        {
            get
            {
                // The encoding is returned upper-cased with the invariant culture; callers still
                // compare without regard to case.
                return m_typeEncoding.ToUpper(CultureInfo.InvariantCulture);
            }

            set
            {
                m_typeEncoding = value;
            }
        }

        /// <summary>
        /// Returns the byte order of the model element.
        /// </summary>
        public ByteOrderEnum ByteOrder
        {
            get;
            set;
        }

        #endregion

        #region Fields

        private string m_typeEncoding;
        #endregion
    }
}
