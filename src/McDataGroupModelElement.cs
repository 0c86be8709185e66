using Vector.DaVinci.A2L.ErrorHandling;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Represents a valid and specific A2L group in the model to calibrate data elements ( e.g. /begin GROUP my_named_group /end GROUP).
    /// </summary>
    public sealed class McDataGroupModelElement : GroupModelElement
    {
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="McDataGroupModelElement" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="bswImplementation">The bsw implementation.</param>
        public McDataGroupModelElement(string name, BswImplementationModelElement bswImplementation)
            : base(name, bswImplementation)
        {
            // A data group is built with a known name, so it starts as eNameAssigned; module
            // groups start as eNameUnknown instead.
            Status = GroupStatusEnum.eNameAssigned;
        }

        #endregion Construction

        /// <summary>
        /// Adds no rules of its own here; this group type always passes the check.
        /// </summary>
        public override bool Check()
        {
            return true;
        }
    }
}
