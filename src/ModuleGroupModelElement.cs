using System;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Represents a valid and specific A2L group in the model to calibrate module elements ( e.g. /begin GROUP xxyyyy /end GROUP).
    /// </summary>
    public sealed class ModuleGroupModelElement : GroupModelElement
    {
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="ModuleGroupModelElement" /> class.
        /// </summary>
        /// <param name="bswImplementation">The BSW implementation.</param>
        public ModuleGroupModelElement(BswImplementationModelElement bswImplementation)
            : base(String.Empty, bswImplementation)
        {
            // The base gets an empty name, so the status is eNameUnknown until a name is known;
            // data groups use eNameAssigned instead.
            Status = GroupStatusEnum.eNameUnknown;
        }

        #endregion Construction

        #region Properties

        /// <summary>
        ///     Gets or sets the vendor id.
        /// </summary>
        /// <value>
        ///     The vendor id.
        /// </value>
        public Nullable<int> VendorId
        {
            // Null means no vendor id has been set; zero is a set value.
            get { return m_vendorId; }
            set { m_vendorId = value; }
        }

        /// <summary>
        ///     Gets or sets the vendor API infix.
        /// </summary>
        /// <value>
        ///     The vendor API infix.
        /// </value>
        public string VendorApiInfix
        {
            // No default is given, so this stays null until it is set.
            get { return m_vendorApiInfix; }
            set { m_vendorApiInfix = value; }
        }

        #endregion Properties

        #region Fields

        private Nullable<int> m_vendorId;

        private string m_vendorApiInfix;

        #endregion Fields
    }
}
