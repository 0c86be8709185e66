using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Vector.DaVinci.A2L.ErrorHandling
{
    /// <summary>
    ///     The one store that collects the errors reported for the model.
    /// </summary>
    public sealed class ErrorRecordStore
    {
        #region Construction

        private ErrorRecordStore()
        {
            m_items = new List<ErrorRecordItem>();
        }

        #endregion Construction

        #region Member

        /// <summary>
        ///     Adds an error item to the store.
        /// </summary>
        /// <param name="item">The error item.</param>
        public void Add(ErrorRecordItem item)
        {
            m_items.Add(item);
        }

        #endregion Member

        #region Properties

        /// <summary>
        ///     Gets the shared store.
        /// </summary>
        public static ErrorRecordStore Instance
        {
            get { return s_instance; }
        }

        /// <summary>
        ///     Gets the error items in the order they were added.
        /// </summary>
        public ReadOnlyCollection<ErrorRecordItem> Items
        {
            get { return m_items.AsReadOnly(); }
        }

        #endregion Properties

        #region Fields

        private static readonly ErrorRecordStore s_instance = new ErrorRecordStore();

        private readonly List<ErrorRecordItem> m_items;

        #endregion Fields
    }
}
