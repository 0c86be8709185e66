using System;
using System.Collections.Generic;
using Vector.DaVinci.A2L.ErrorHandling;
using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public abstract class McDataModelElement : FormatableModelElement
    {
        #region Constructor

        /// <summary>
        /// Calibration access starts undefined, which keeps Cleared false until a caller sets it.
        /// </summary>
        protected McDataModelElement(string keyword, string name)
            : base(keyword, name)
        {
            CalibrationAccess = SwCalibrationAccessEnum.eUndefined;

            SubElementList = new List<McDataModelElement>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds all information.
        /// </summary>
        /// <param name="dim">matrix dimension</param>
        public void AddMatrixDim(int dim)
        {
            // MatrixDim stays null until the first dimension is added; code that reads it must
            // allow for null.
            if (null == MatrixDim)
            {
                MatrixDim = new List<int>();
            }

            MatrixDim.Add(dim);
        }

        /// <summary>
        /// Adds sub element to the sub element list
        /// </summary>
        /// <param name="subElement"></param>
        public void AddSubElement(McDataModelElement subElement)
        {
            SubElementList.Add(subElement);
        }

        #endregion

        #region Model element check

        /// <summary>
        /// Sub-elements are checked first, so one failing child fails the parent before any of its
        /// own ranges are derived.
        /// </summary>
        public override bool Check()
        {
            foreach (McDataModelElement subElement in SubElementList)
            {
                if (!subElement.Check())
                {
                    return false;
                }
            }

            // Without a datatype the element has to be a container: it passes only if it has
            // sub-elements, otherwise an error is recorded.
            if (null == Datatype)
            {
                if (SubElementList.Count == 0)
                {
                    ErrorRecordStore.Instance.Add(ErrorRecordItemFactory.Error(ErrorId.MCDATA_PARENT_001, this,
                                                                                Name));

                    return false;
                }

                return true;
            }

            // A data constraint is created on demand so the range derivation below always has a
            // target.
            if (null == DataConstr)
            {
                DataConstr = new DataConstrModelElement(Name);
            }

            // The min. and max. value of the internal value range can be deduced by the size of the datatype element.
            if (Int32.MinValue != Datatype.Size)
            {
                if (null == DataConstr.InternalConstr)
                {
                    DataConstr.InternalConstr = new InternalConstrModelElement();
                }

                // Unsigned and boolean encodings span 0 to 2^n-1; for example 8 bits gives 0 to
                // 255.
                if (Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncodingNone, StringComparison.OrdinalIgnoreCase) || 
                    Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncodingBoolean, StringComparison.OrdinalIgnoreCase))
                {
                    DataConstr.InternalConstr.LowerLimit.Limit = 0;
                    DataConstr.InternalConstr.UpperLimit.Limit = Math.Pow(2, Datatype.Size) - 1;
                }
                else if (Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncoding2C, StringComparison.OrdinalIgnoreCase))
                {
                    // Two's complement spans -2^(n-1) to 2^(n-1)-1; for example 16 bits gives
                    // -32768 to 32767.
                    DataConstr.InternalConstr.LowerLimit.Limit = -Math.Pow(2, Datatype.Size - 1);
                    DataConstr.InternalConstr.UpperLimit.Limit = Math.Pow(2, Datatype.Size - 1) - 1;
                }
            }

            // The min. and max. value of the internal value range can be deduced by the size of the bit mask element.
            if (null != BitMask)
            {
                // A bit mask narrows the range and runs after the size step, so its limits win;
                // for example 3 bits unsigned gives 0 to 7.
                if (null == DataConstr.InternalConstr)
                {
                    DataConstr.InternalConstr = new InternalConstrModelElement();
                }

                // This step keeps the limits from the size step when the encoding is neither
                // unsigned, boolean nor two's complement.
                if (Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncodingNone, StringComparison.OrdinalIgnoreCase) ||
                    Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncodingBoolean, StringComparison.OrdinalIgnoreCase))
                {
                    DataConstr.InternalConstr.LowerLimit.Limit = 0;
                    DataConstr.InternalConstr.UpperLimit.Limit = Math.Pow(2, BitMask.NumberOfBits) - 1;
                }
                else if (Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncoding2C, StringComparison.OrdinalIgnoreCase))
                {
                    // For a signed field, for example 4 bits gives -8 to 7.
                    DataConstr.InternalConstr.LowerLimit.Limit = -Math.Pow(2, BitMask.NumberOfBits - 1);
                    DataConstr.InternalConstr.UpperLimit.Limit = Math.Pow(2, BitMask.NumberOfBits - 1) - 1;
                }
            }

            // The min. and max. value of the physical value range can be deduced by the compu method element.
            if ((null != ConversionMethod) && (null != DataConstr.InternalConstr))
            {
                // Linear and identical conversions replace any existing physical constraint with a
                // new one whose limits start at 0.
                if (CompuMethodTypeEnum.eLinear == ConversionMethod.CompuMethodType ||
                    CompuMethodTypeEnum.eIdentical == ConversionMethod.CompuMethodType)
                {
                    DataConstr.PhysConstr = new PhysConstrModelElement();

                    // With only internal-to-phys present, a factor of 2 and an offset of 10 map
                    // the range 0 to 255 to 10 to 520.
                    if (ConversionMethod.PhysToInternal == null && ConversionMethod.InternalToPhys != null)
                    {
                        DataConstr.PhysConstr.LowerLimit.Limit = LinearFormula(ConversionMethod.InternalToPhys.CompuRational, DataConstr.InternalConstr.LowerLimit.Limit);
                        DataConstr.PhysConstr.UpperLimit.Limit = LinearFormula(ConversionMethod.InternalToPhys.CompuRational, DataConstr.InternalConstr.UpperLimit.Limit);
                    }

                    // When both directions are present this branch overwrites the previous one by
                    // inverting the physical-to-internal scale.
                    if (ConversionMethod.PhysToInternal != null && ConversionMethod.InternalToPhys != null)
                    {
                        DataConstr.PhysConstr.LowerLimit.Limit = InverseLinearFormula(ConversionMethod.PhysToInternal.CompuRational, DataConstr.InternalConstr.LowerLimit.Limit);
                        DataConstr.PhysConstr.UpperLimit.Limit = InverseLinearFormula(ConversionMethod.PhysToInternal.CompuRational, DataConstr.InternalConstr.UpperLimit.Limit);
                    }
                }
                else
                {
                    // The rational branch creates the physical constraint when absent; without a
                    // scale it records an error but does not fail the check.
                    if (CompuMethodTypeEnum.eRatFunc == ConversionMethod.CompuMethodType)
                    {
                        if (ConversionMethod.InternalToPhys != null)
                        {
                            if (null == DataConstr.PhysConstr)
                            {
                                DataConstr.PhysConstr = new PhysConstrModelElement();
                            }

                            DataConstr.PhysConstr.LowerLimit.Limit = RationalFormula(ConversionMethod.InternalToPhys.CompuRational, DataConstr.InternalConstr.LowerLimit.Limit);
                            DataConstr.PhysConstr.UpperLimit.Limit = RationalFormula(ConversionMethod.InternalToPhys.CompuRational, DataConstr.InternalConstr.UpperLimit.Limit);
                        }
                        else
                        {
                            ErrorRecordStore.Instance.Add(ErrorRecordItemFactory.Error(ErrorId.MCDATA_CHECK_001, ConversionMethod));
                        }

                    }
                }
            }

            // For a floating point datatype the min. and max. value of the internal and physical value range must be checked.
            if (Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncodingIeee754, StringComparison.OrdinalIgnoreCase))
            {
                // A float with no derived physical range is given infinite limits, which are then
                // set to the extremes of its type.
                if (null == DataConstr.PhysConstr)
                {
                    DataConstr.PhysConstr = new PhysConstrModelElement { LowerLimit = { Infinite = true }, UpperLimit = { Infinite = true } };
                }

                // Size 32 takes the single precision extremes; any other size takes double
                // precision.
                if (32 == Datatype.Size)
                {
                    if (DataConstr.PhysConstr.LowerLimit.Infinite == true)
                    {
                        DataConstr.PhysConstr.LowerLimit.Limit = float.MinValue;
                    }

                    if (DataConstr.PhysConstr.UpperLimit.Infinite == true)
                    {
                        DataConstr.PhysConstr.UpperLimit.Limit = float.MaxValue;
                    }
                }
                else
                {
                    if (DataConstr.PhysConstr.LowerLimit.Infinite == true)
                    {
                        DataConstr.PhysConstr.LowerLimit.Limit = double.MinValue;
                    }

                    if (DataConstr.PhysConstr.UpperLimit.Infinite == true)
                    {
                        DataConstr.PhysConstr.UpperLimit.Limit = double.MaxValue;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Performs an inverse linear formula on the input value. The inverse linear formula is the arithmetic of
        /// <code>(value - offset) / factor</code>
        /// </summary>
        /// <param name="compu">The compu scale rational element (contains factor and offset)</param>
        /// <param name="value">The input value of the linear formula</param>
        /// <returns>The output value</returns>
        private static double InverseLinearFormula(CompuScaleRationalModelElement compu, double value)
        {
            // Numerator[0] is the offset and Numerator[1] the factor; for example (30 - 10) / 2 =
            // 10. A factor of 0 gives infinity.
            return (value - compu.Numerator[0]) / compu.Numerator[1];
        }

        /// <summary>
        /// Performs a linear formula on the input value. The linear formula is the arithmetic of
        /// <code>(value * factor) + offset</code>
        /// </summary>
        /// <param name="compu">The compu scale rational element (contains factor and offset)</param>
        /// <param name="value">The input value of the linear formula</param>
        /// <returns>The output value</returns>
        private static double LinearFormula(CompuScaleRationalModelElement compu, double value)
        {
            // With Numerator [10, 2] and value 5 the result is 10 + 2 * 5 = 20. The list needs at
            // least two entries.
            return compu.Numerator[0] + (compu.Numerator[1] * value);
        }

        /// <summary>
        /// Performs a rational formula on the input value. The rational formula is the arithmetic of
        /// <code>(a + value * (b) + value² * (c)) / (d + value * (e) + value² * (f))</code>
        /// where a, b, c are numerator[0], numerator[1], numerator[2] and d, e, f are denominator[0], denominator[1], denominator[2]
        /// of the compu scale rational element (contains factor, offset and denominator)
        /// </summary>
        /// <param name="compu">The compu scale rational element (contains factor, offset and denominator)</param>
        /// <param name="value">The input value of the rational formula</param>
        /// <returns>The output value</returns>
        private static double RationalFormula(CompuScaleRationalModelElement compu, double value)
        {

            // Both coefficient lists need three entries. With numerator [0, 1, 0] and denominator
            // [1, 0, 0] this is the identity.
            return (compu.Numerator[0] + compu.Numerator[1] * value + compu.Numerator[2] * value * value) /
                (compu.Denominator[0] + compu.Denominator[1] * value + compu.Denominator[2] * value * value);
        }

        /// <summary>
        /// Is true if the model element is cleared. Cleared means all mandatory objects are created and referenced.
        /// </summary>
        /// <returns>true, if the model element is cleared, else false</returns>
        public override bool Cleared()
        {
            // Access must be set first; an undefined access blocks the element whatever its
            // category.
            if (CalibrationAccess == SwCalibrationAccessEnum.eUndefined)
            {
                return false;
            }

            // An element with no category is cleared once its access is set.
            if (string.IsNullOrEmpty(Category))
            {
                return true;
            }

            // An array of structures or of arrays is not cleared; a sub-element without a
            // category does not block it.
            if (Category.Equals(ModelSymbols.CategoryArray, StringComparison.OrdinalIgnoreCase))
            {
                foreach (McDataModelElement subElement in SubElementList)
                {
                    if (string.Equals(subElement.Category, ModelSymbols.CategoryStructure, StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(subElement.Category, ModelSymbols.CategoryArray, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
            }

            // A structure is never cleared by itself.
            return !Category.Equals(ModelSymbols.CategoryStructure, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the compu method.
        /// </summary>
        public CompuMethodModelElement ConversionMethod
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the if_data section element.
        /// </summary>
        public IfDataModelElement Data
        {
            // Data and IfData share one value; setting either changes both.
            get { return IfData; }
            set { IfData = value; }
        }

        /// <summary>
        /// Gets or sets the data constraint of the model element.
        /// </summary>
        public DataConstrModelElement DataConstr
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the bit mask of the model element.
        /// </summary>
        public BitMaskModelElement BitMask
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the matrix dimension of the model element.
        /// </summary>
        public List<int> MatrixDim
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the symbol of the model element.
        /// </summary>
        public string Symbol
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the calibration access of the model element.
        /// </summary>
        public SwCalibrationAccessEnum CalibrationAccess
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the datatype of the model element.
        /// </summary>
        public DatatypeModelElement Datatype
        {
            get;
            set;
        }

        /// <summary>
        /// Gets sub element list.
        /// </summary>
        public List<McDataModelElement> SubElementList
        {
            get; private set;
        }

        /// <summary>
        /// Gets or sets the if_data section element.
        /// </summary>
        public IfDataModelElement IfData
        {
            get;
            set;
        }
        #endregion
    }
}
