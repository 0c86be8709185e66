using System.Collections.Generic;
using System.Globalization;
using Vector.DaVinci.A2L.Model;

namespace Vector.DaVinci.A2L.ErrorHandling
{
    /// <summary>
    ///     Creates the error items that the model reports.
    /// </summary>
    public static class ErrorRecordItemFactory
    {
        #region Member

        /// <summary>
        ///     Creates an error item whose message is the text of the id with the arguments put in.
        /// </summary>
        /// <param name="id">The error id.</param>
        /// <param name="element">The element the error concerns, may be null.</param>
        /// <param name="args">The arguments of the message text.</param>
        /// <returns>The new error item.</returns>
        public static ErrorRecordItem Error(ErrorId id, AbstractModelElement element, params object[] args)
        {
            // The element is argument {0} of every text, the caller's arguments follow it.
            var textArgs = new List<object> { element };
            textArgs.AddRange(args);

            return new ErrorRecordItem(id, element, string.Format(CultureInfo.InvariantCulture, s_texts[id], textArgs.ToArray()));
        }

        #endregion Member

        #region Fields

        private static readonly Dictionary<ErrorId, string> s_texts = new Dictionary<ErrorId, string>
        {
            { ErrorId.eTRANSL000001, "The element '{1}' is added twice; the first one stays." },
            { ErrorId.MCDATA_PARENT_001, "The element '{1}' has neither a datatype nor sub-elements." },
            { ErrorId.MCDATA_CHECK_001, "The rational conversion method '{0}' has no internal to physical scale." },
            { ErrorId.CHARACTERISTIC_CHECK_001, "The characteristic '{1}' has {2} dimensions; a string or value block allows one at most." }
        };

        #endregion Fields
    }
}
