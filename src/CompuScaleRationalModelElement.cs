using System.Collections.Generic;
using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public sealed class CompuScaleRationalModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// Both coefficient lists start empty; the formulas in McDataModelElement index them
        /// without a length check, so too few coefficients throw.
        /// </summary>
        public CompuScaleRationalModelElement()
            : base(string.Empty)
        {
            Numerator = new List<double>();
            Denominator = new List<double>();
        }

        #endregion

        #region Mehtods

        /// <summary>
        /// Returns the numerator.
        /// </summary>
        public List<double> Numerator
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the denominator.
        /// </summary>
        public List<double> Denominator
        {
            get;
            private set;
        }

        #endregion

        #region Model element check

        public override bool Check()
        {
            return true;
        }

        #endregion
    }
}
