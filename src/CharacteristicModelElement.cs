using System;
using Vector.DaVinci.A2L.ErrorHandling;
using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public sealed class CharacteristicModelElement : McDataModelElement
    {
        #region Constructor

        /// <summary>
        /// Adds to the shared calibration check a limit on the dimensions of string and value block
        /// types.
        /// </summary>
        public CharacteristicModelElement(string name)
            : base(A2LSymbols.Characteristic, name)
        {
        }

        #endregion
        #region Model element check

        public override bool Check()
        {
            if (!base.Check())
                return false;

            // A characteristic without a category passes this step; base.Check already ran, so the
            // ranges are derived even if this step fails.
            if (string.Equals(Category, ModelSymbols.CategoryString, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(Category, ModelSymbols.CategoryValBlock, StringComparison.OrdinalIgnoreCase))
            {
                // String and value block types allow at most one dimension; MatrixDim is null
                // while no dimension was added.
                if ((null != MatrixDim) && (MatrixDim.Count > 1))
                {
                    ErrorRecordStore.Instance.Add(ErrorRecordItemFactory.Error(ErrorId.CHARACTERISTIC_CHECK_001, this, Name, MatrixDim.Count));

                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
