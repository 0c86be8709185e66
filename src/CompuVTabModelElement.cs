using System.Collections.Generic;
using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents a compu table element within an A2L model.
    /// </summary>
    public sealed class CompuVTabModelElement : IdentifiableModelElement
    {
        #region Constructor

        /// <summary>
        /// The range keyword is provisional; Check changes it once the table type is known.
        /// </summary>
        public CompuVTabModelElement(string name)
            : base(A2LSymbols.CompuVTabRange, name)
        {
            CompuTabEntryList = new List<CompuVTabEntryModelElement>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a compu table entry element to the model element.
        /// </summary>
        /// <param name="element">The model element.</param>
        public void AddCompuTabEntry(CompuVTabEntryModelElement element)
        {
            // Each add resets the type to undefined, so Check has to run again after entries
            // change.
            CompuTabEntryList.Add(element);
            TableType = CompuVTabTypeEnum.eUndefined;
        }

        /// <summary>
        /// Gets the compu table entry element list.
        /// </summary>
        public List<CompuVTabEntryModelElement> CompuTabEntryList
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the compu table entry type.
        /// </summary>
        public CompuVTabTypeEnum TableType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets compu method type of the model element.
        /// </summary>
        public CompuMethodTypeEnum CompuMethodType
        {
            get;
            set;
        }

        #endregion

        #region Model element check

        public override bool Check()
        {
            foreach (var entry in CompuTabEntryList)
            {
                // One entry with unequal bounds makes the whole table a range table; bounds must
                // not be null. For example 1..3 differs, 2..2 does not.
                if (!entry.LowerBound.Equals(entry.UpperBound))
                {
                    TableType = CompuVTabTypeEnum.eCompuVtabRange;
                    Keyword = A2LSymbols.CompuVTabRange;
                    break;
                }
            }
            // When no entry is a range, including an empty table, it becomes a plain value table
            // with the matching keyword.
            if (TableType.Equals(CompuVTabTypeEnum.eUndefined))
            {
                TableType = CompuVTabTypeEnum.eCompuVtab;
                Keyword = A2LSymbols.CompuVTab;
            }

            return true;
        }
        #endregion
    }
}
