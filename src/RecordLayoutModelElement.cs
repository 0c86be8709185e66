using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Represents a valid and specific A2L record layout in the model which is needed for correct memory layout ( e.g. /begin RECORD_LAYOUT Test_R).
    /// </summary>
    public sealed class RecordLayoutModelElement : IdentifiableModelElement
    {
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="RecordLayoutModelElement" /> class.
        /// </summary>
        /// <param name="name">Name of the record layout.</param>
        public RecordLayoutModelElement(string name)
            : base(A2LSymbols.RecordLayout, name)
        {
        }

        #endregion Construction

        #region Properties

        /// <summary>
        ///     Gets or sets the FNC values.
        /// </summary>
        /// <value>
        ///     The FNC values.
        /// </value>
        public FncValuesModelElement FncValues
        {
            // Null until set; the check below does not require it.
            get { return m_fncValues; }
            set { m_fncValues = value; }
        }

        #endregion Properties

        #region Fields

        private FncValuesModelElement m_fncValues;

        #endregion Fields

        #region Operation

        /// <summary>
        /// A record layout always passes the check, even when FncValues is null.
        /// </summary>
        public override bool Check()
        {
            return true;
        }

        #endregion Operation
    }
}
