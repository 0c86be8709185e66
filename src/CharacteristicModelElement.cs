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

            // Category must not be null here, or Equals throws; base.Check already ran, so the
            // ranges are derived even if this step fails.
            if (Category.Equals(ModelSymbols.CategoryString, StringComparison.OrdinalIgnoreCase) ||
                Category.Equals(ModelSymbols.CategoryValBlock, StringComparison.OrdinalIgnoreCase))
            {
                // String and value block types allow at most one dimension; MatrixDim must have
                // been set, or Count throws on null.
                if (MatrixDim.Count > 1)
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
