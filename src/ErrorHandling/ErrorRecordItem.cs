using Vector.DaVinci.A2L.Model;

namespace Vector.DaVinci.A2L.ErrorHandling
{
    /// <summary>
    ///     Represents one error reported for the model.
    /// </summary>
    public sealed class ErrorRecordItem
    {
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="ErrorRecordItem" /> class.
        /// </summary>
        /// <param name="id">The error id.</param>
        /// <param name="element">The element the error concerns, may be null.</param>
        /// <param name="message">The readable message.</param>
        public ErrorRecordItem(ErrorId id, AbstractModelElement element, string message)
        {
            Id = id;
            Element = element;
            Message = message;
        }

        #endregion Construction

        #region Properties

        /// <summary>
        ///     Gets the error id.
        /// </summary>
        public ErrorId Id { get; private set; }

        /// <summary>
        ///     Gets the element the error concerns, or null.
        /// </summary>
        public AbstractModelElement Element { get; private set; }

        /// <summary>
        ///     Gets the readable message.
        /// </summary>
        public string Message { get; private set; }

        #endregion Properties
    }
}
