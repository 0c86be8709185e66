/*
 * Tests how the check derives internal and physical limits for calibration and measurement
 * elements from datatype size and encoding, bit masks and conversion methods, and how it reports
 * missing pieces. Each case builds one element, puts it alone into a fresh model whose check must
 * pass, and then reads the limits off the element's data constraint.
 */
using Vector.DaVinci.A2L.ErrorHandling;
using Vector.DaVinci.A2L.Model;
using Xunit;

namespace A2L.Model.Tests
{
    public class RangeDerivationTests
    {
        private static CharacteristicModelElement Value(string name, int size, string encoding)
        {
            return new CharacteristicModelElement(name)
            {
                Category = ModelSymbols.CategoryValue,
                Datatype = new DatatypeModelElement("t") { Size = size, TypeEncoding = encoding }
            };
        }

        /// <summary>
        /// The coefficients go into the internal to physical rational in the order given.
        /// </summary>
        private static CompuMethodModelElement Method(CompuMethodTypeEnum type, params double[] numerator)
        {
            var method = new CompuMethodModelElement("CM") { CompuMethodType = type, InternalToPhys = new CompuInternalToPhysModelElement() };
            method.InternalToPhys.CompuRational.Numerator.AddRange(numerator);
            return method;
        }

        private static void CheckInModel(McDataModelElement element)
        {
            var model = new A2LModel();
            model.AddElement(element);
            Assert.True(model.Check());
        }

        private static void AssertRange(AbstractXConstrModelElement constr, double lower, double upper)
        {
            Assert.Equal(lower, constr.LowerLimit.Limit);
            Assert.Equal(upper, constr.UpperLimit.Limit);
        }

        /// <summary>
        /// An 8-bit type gives 0..255 whether it is unencoded or marked boolean; a 16-bit two's
        /// complement type gives -2^15..2^15-1.
        /// </summary>
        [Theory]
        [InlineData(8, "none", 0, 255)]
        [InlineData(8, "BOOLEAN", 0, 255)]
        [InlineData(16, "2c", -32768, 32767)]
        public void InternalRangeFollowsSizeAndEncoding(int size, string encoding, double lower, double upper)
        {
            var characteristic = Value("C", size, encoding);

            CheckInModel(characteristic);

            AssertRange(characteristic.DataConstr.InternalConstr, lower, upper);
        }

        [Fact]
        public void UnknownSizeDerivesNoInternalRange()
        {
            // With int.MinValue as the size, the check still passes and creates a data constraint,
            // but with no internal limits.
            var characteristic = Value("C", int.MinValue, "none");

            CheckInModel(characteristic);

            Assert.Null(characteristic.DataConstr.InternalConstr);
        }

        [Theory]
        [InlineData("none", 3, 0, 7)]
        [InlineData("2c", 4, -8, 7)]
        public void BitMaskNarrowsInternalRange(string encoding, int bits, double lower, double upper)
        {
            // The mask's bit count replaces the 16-bit size: 3 unsigned bits give 0..2^3-1 = 7,
            // and 4 two's complement bits give -2^3 = -8..7.
            var characteristic = Value("C", 16, encoding);
            characteristic.BitMask = new BitMaskModelElement { NumberOfBits = bits };

            CheckInModel(characteristic);

            AssertRange(characteristic.DataConstr.InternalConstr, lower, upper);
        }

        [Theory]
        [InlineData(CompuMethodTypeEnum.eLinear)]
        [InlineData(CompuMethodTypeEnum.eIdentical)]
        public void LinearConversionGivesPhysicalRange(CompuMethodTypeEnum type)
        {
            var characteristic = Value("C", 8, "none");
            // The linear and identical types use the same coefficients here: 10 + 2·0 = 10 and 10
            // + 2·255 = 520.
            characteristic.ConversionMethod = Method(type, 10, 2);

            CheckInModel(characteristic);

            AssertRange(characteristic.DataConstr.PhysConstr, 10, 520);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RationalConversionFillsOrCreatesThePhysicalRange(bool physConstrGiven)
        {
            var characteristic = Value("C", 8, "none");
            if (physConstrGiven)
            {
                // A preset physical constraint is filled in; without one, the check creates it.
                characteristic.DataConstr = new DataConstrModelElement("C") { PhysConstr = new PhysConstrModelElement() };
            }
            characteristic.ConversionMethod = Method(CompuMethodTypeEnum.eRatFunc, 1, 2, 0);
            // The expected range of 1..511 matches 1 + 2·internal over 0..255.
            characteristic.ConversionMethod.InternalToPhys.CompuRational.Denominator.AddRange(new double[] { 1, 0, 0 });

            CheckInModel(characteristic);

            AssertRange(characteristic.DataConstr.PhysConstr, 1, 511);
        }

        [Fact]
        public void LinearConversionGivenBothWaysInvertsPhysToInternal()
        {
            var characteristic = Value("C", 8, "none");
            characteristic.ConversionMethod = Method(CompuMethodTypeEnum.eLinear, 10, 2);
            characteristic.ConversionMethod.PhysToInternal = new CompuPhysToInternalModelElement();
            // -5 + 0.5·phys is the inverse of 10 + 2·internal, so the physical range stays
            // 10..520.
            characteristic.ConversionMethod.PhysToInternal.CompuRational.Numerator.AddRange(new double[] { -5, 0.5 });

            CheckInModel(characteristic);

            AssertRange(characteristic.DataConstr.PhysConstr, 10, 520);
        }

        [Fact]
        public void RationalConversionWithoutScaleIsReported()
        {
            var characteristic = Value("C", 8, "none");
            characteristic.ConversionMethod = new CompuMethodModelElement("CM_Rat") { CompuMethodType = CompuMethodTypeEnum.eRatFunc };
            int before = Errors.Count;

            // The check still passes; the missing scale is only reported, against the method,
            // whose name the text shows as argument 0.
            CheckInModel(characteristic);

            var error = Assert.Single(Errors.Since(before));
            Assert.Equal(ErrorId.MCDATA_CHECK_001, error.Id);
            Assert.Same(characteristic.ConversionMethod, error.Element);
            Assert.Contains("'CM_Rat'", error.Message);
        }

        [Theory]
        [InlineData(32, float.MinValue, float.MaxValue)]
        [InlineData(64, double.MinValue, double.MaxValue)]
        public void FloatTakesTheExtremesOfItsSize(int size, double lower, double upper)
        {
            // Floating types take the extremes of float or double according to their size, and
            // these appear in the physical constraint with no conversion method set.
            var characteristic = Value("C", size, "IEEE754");

            CheckInModel(characteristic);

            AssertRange(characteristic.DataConstr.PhysConstr, lower, upper);
        }

        [Fact]
        public void SubElementsAreCheckedFirstAndAnEmptyOneFails()
        {
            var child = Value("Child", 8, "none");
            var parent = new CharacteristicModelElement("Parent") { Category = ModelSymbols.CategoryStructure };
            parent.AddSubElement(child);

            // The parent is a structure: its child gets limits, and the parent itself gets no data
            // constraint.
            CheckInModel(parent);

            AssertRange(child.DataConstr.InternalConstr, 0, 255);
            Assert.Null(parent.DataConstr);

            var empty = new CharacteristicModelElement("Empty") { Category = ModelSymbols.CategoryValue };
            parent.AddSubElement(empty);
            int before = Errors.Count;

            // A sub-element with neither a datatype nor children makes the parent's check fail,
            // with one error naming that child.
            Assert.False(parent.Check());

            var error = Assert.Single(Errors.Since(before));
            Assert.Equal(ErrorId.MCDATA_PARENT_001, error.Id);
            Assert.Same(empty, error.Element);
            Assert.Contains("'Empty'", error.Message);
        }

        [Fact]
        public void BooleanMeasurementIsForcedToZeroAndOne()
        {
            var measurement = new MeasurementModelElement("Flag")
            {
                Datatype = new DatatypeModelElement("bool") { Size = 8, TypeEncoding = "boolean" }
            };

            CheckInModel(measurement);

            // A boolean measurement is narrowed to 0..1, although the same 8-bit boolean type on a
            // characteristic keeps 0..255.
            AssertRange(measurement.DataConstr.InternalConstr, 0, 1);
        }
    }
}
