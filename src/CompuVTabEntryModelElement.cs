using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents a compu table entry element within an A2L model.
    /// </summary>
    public sealed class CompuVTabEntryModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// An entry starts with the range keyword; the table chooses the final keyword for all its
        /// entries.
        /// </summary>
        public CompuVTabEntryModelElement()
            : base(A2LSymbols.CompuVTabRange)
        {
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
        /// Returns the lower bound of the model element.
        /// </summary>
        public string LowerBound
        {
            // Bounds are kept as text and compared as strings when the table type is chosen.
            get; set;
        }
        /// <summary>
        /// Returns the upper bound of the model element.
        /// </summary>
        public string UpperBound
        {
            get; set;
        }

        /// <summary>
        /// Returns the label of the model element.
        /// </summary>
        public string Label
        {
            get; set;
        }

        #endregion
    }
}
