using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Represents a valid and specific A2L unit in the model which is needed if a conversion within the A2L-File is demanded ( e.g. /begin UNIT DEG).
    /// </summary>
    public sealed class UnitModelElement : IdentifiableModelElement
    {
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="UnitModelElement" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public UnitModelElement(string name)
            : base(A2LSymbols.Unit, name)
        {
        }

        #endregion Construction

        #region Properties

        /// <summary>
        ///     Gets or sets the display name.
        /// </summary>
        /// <value>
        ///     The display name.
        /// </value>
        public string DisplayName
        {
            // Null until set; the check below never reads it.
            get { return m_displayName; }
            set { m_displayName = value; }
        }

        #endregion Properties

        #region Fields

        private string m_displayName;

        #endregion Fields

        #region Operation

        /// <summary>
        /// A unit always passes the check, whatever its display name holds.
        /// </summary>
        public override bool Check()
        {
            return true;
        }

        #endregion Operation
    }
}
