using System.Collections.Generic;
using Vector.DaVinci.A2L.ErrorHandling;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Repository for type of <see cref="IdentifiableModelElement" />.
    /// </summary>
    /// <typeparam name="T">type of the contained model element, has to implement <see cref="IdentifiableModelElement" /></typeparam>
    internal sealed class ModelRepositoryEntry<T>
        where T : IdentifiableModelElement
    {
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="ModelRepositoryEntry{T}" /> class.
        /// </summary>
        public ModelRepositoryEntry()
        {
            m_entry = new Dictionary<string, T>();
        }

        #endregion Construction

        #region Member

        /// <summary>
        ///     Add a model element to the local model repository entry.
        /// </summary>
        /// <param name="element">model element which is added</param>
        /// <param name="key">key which is used to add the element to the repository</param>
        public void Add(T element, string key)
        {
            // An empty or null key falls back to the element name, so the same element added once
            // with no key and once with its name as key counts as a duplicate.
            if (m_entry.ContainsKey(string.IsNullOrEmpty(key) ? element.Name : key))
            {
                // A duplicate is reported to the shared error store and dropped; the first entry
                // stays and no exception is thrown.
                ErrorRecordStore.Instance.Add(ErrorRecordItemFactory.Error(ErrorId.eTRANSL000001, null, element));
            }
            else
            {
                m_entry.Add(string.IsNullOrEmpty(key) ? element.Name : key, element);
            }
        }

        #endregion Member

        #region Properties

        /// <summary>
        ///     Gets the elements.
        /// </summary>
        /// <value>
        ///     The elements.
        /// </value>
        public Dictionary<string, T> Elements
        {
            // Returns the live dictionary, so callers can change the store directly and skip the
            // duplicate check in Add.
            get { return m_entry; }
        }

        #endregion Properties

        #region Fields

        private readonly Dictionary<string, T> m_entry;

        #endregion Fields
    }
}
