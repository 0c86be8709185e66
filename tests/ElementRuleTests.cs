/*
 * Tests the rules the model applies to single elements: how many dimensions a string or value
 * block may have, when a calibration element counts as cleared, how groups and conversion tables
 * take their name or type during the check, and which encodings count as floating point. Tests
 * that expect errors record the store's count before acting and read only what came after, because
 * the store is shared across tests.
 */
using Vector.DaVinci.A2L.ErrorHandling;
using Vector.DaVinci.A2L.Model;
using Xunit;

namespace A2L.Model.Tests
{
    public class ElementRuleTests
    {
        /// <summary>
        /// Only a string or val_block category with two dimensions fails; one dimension, zero
        /// dimensions, another category or no category at all pass.
        /// </summary>
        [Theory]
        [InlineData("string", 2, false)]
        [InlineData("val_block", 2, false)]
        [InlineData("string", 1, true)]
        [InlineData("value", 2, true)]
        [InlineData(null, 2, true)]
        [InlineData("val_block", 0, true)]
        public void StringAndValueBlockAllowOneDimension(string category, int dimensions, bool passes)
        {
            // A datatype is set so that the missing-datatype rule cannot add a second error.
            var characteristic = new CharacteristicModelElement("Text")
            {
                Category = category,
                Datatype = new DatatypeModelElement("uint8") { Size = 8, TypeEncoding = "none" }
            };
            for (int i = 0; i < dimensions; i++)
            {
                characteristic.AddMatrixDim(4);
            }
            var model = new A2LModel();
            model.AddElement(characteristic);
            int before = Errors.Count;

            Assert.Equal(passes, model.Check());

            var errors = Errors.Since(before);
            if (passes)
            {
                Assert.Empty(errors);
            }
            else
            {
                var error = Assert.Single(errors);
                Assert.Equal(ErrorId.CHARACTERISTIC_CHECK_001, error.Id);
                Assert.Same(characteristic, error.Element);
                // The text puts the element's name in as argument 1 and the dimension count as
                // argument 2.
                Assert.Contains("'Text' has 2 dimensions", error.Message);
            }
        }

        /// <summary>
        /// Undefined access is not cleared, and read-only access is cleared even without a
        /// category. Read-write access is cleared for a value, or for an array whose sub-element is
        /// a value or has no category. It is not cleared for a structure, or for an array holding a
        /// structure or an array.
        /// </summary>
        [Theory]
        [InlineData(SwCalibrationAccessEnum.eUndefined, null, null, false)]
        [InlineData(SwCalibrationAccessEnum.eReadOnly, null, null, true)]
        [InlineData(SwCalibrationAccessEnum.eReadWrite, "value", null, true)]
        [InlineData(SwCalibrationAccessEnum.eReadWrite, "STRUCTURE", null, false)]
        [InlineData(SwCalibrationAccessEnum.eReadWrite, "array", "value", true)]
        [InlineData(SwCalibrationAccessEnum.eReadWrite, "array", null, true)]
        [InlineData(SwCalibrationAccessEnum.eReadWrite, "array", "structure", false)]
        [InlineData(SwCalibrationAccessEnum.eReadWrite, "array", "array", false)]
        public void McDataClearedFollowsAccessAndCategory(SwCalibrationAccessEnum access, string category, string subCategory, bool cleared)
        {
            var element = new MeasurementModelElement("M") { CalibrationAccess = access, Category = category };
            // Only the array cases get a sub-element, and that sub-element's category decides the
            // outcome.
            if ("array" == category)
            {
                element.AddSubElement(new MeasurementModelElement("Sub") { Category = subCategory });
            }

            Assert.Equal(cleared, element.Cleared());
        }

        [Fact]
        public void ModuleGroupTakesTheModuleNameAndIsThenCleared()
        {
            var implementation = new BswImplementationModelElement("Impl") { Behavior = new BswInternalBehaviorModelElement("Beh", "Dem") };
            var moduleGroup = new ModuleGroupModelElement(implementation);
            var dataGroup = new McDataGroupModelElement("Calibration", implementation);
            var model = new A2LModel();
            model.AddGroup(moduleGroup, "/Groups/Module");
            model.AddGroup(dataGroup, "/Groups/Data");

            // Before the check the module group is not cleared; the check gives it the behavior's
            // second constructor argument as its name.
            Assert.False(moduleGroup.Cleared());
            Assert.True(model.Check());

            Assert.Equal("Dem", moduleGroup.Name);
            Assert.True(moduleGroup.Cleared());
            Assert.Equal("Calibration", dataGroup.Name);
            Assert.True(dataGroup.Cleared());
        }

        [Fact]
        public void ModuleGroupWithoutBehaviorKeepsItsName()
        {
            var moduleGroup = new ModuleGroupModelElement(new BswImplementationModelElement("Impl"));

            // Without a behavior the check still passes, but it leaves the name empty and marks
            // the status as unknown.
            Assert.True(moduleGroup.Check());

            Assert.Equal(string.Empty, moduleGroup.Name);
            Assert.Equal(GroupStatusEnum.eNameUnknown, moduleGroup.Status);
        }

        [Fact]
        public void MethodHandsItsTypeToItsTableAndTableTypeFollowsEntries()
        {
            var table = new CompuVTabModelElement("VT");
            table.AddCompuTabEntry(new CompuVTabEntryModelElement { LowerBound = "1", UpperBound = "1", Label = "On" });
            table.AddCompuTabEntry(new CompuVTabEntryModelElement { LowerBound = "2", UpperBound = "2", Label = "Off" });
            var method = new CompuMethodModelElement("CM") { CompuMethodType = CompuMethodTypeEnum.eTabVerb, CompuTab = table };
            var model = new A2LModel();
            model.AddCompuTab(table);
            model.AddElement(method);
            model.AddElement(table);

            // The method comes before the table in the list, and after the check the table carries
            // the method's verbal-table type.
            Assert.True(model.Check());

            Assert.Equal(CompuMethodTypeEnum.eTabVerb, table.CompuMethodType);
            // Both entries have equal lower and upper bounds, so the table is a plain value table.
            Assert.Equal(CompuVTabTypeEnum.eCompuVtab, table.TableType);
            Assert.Equal("COMPU_VTAB", table.Keyword);

            // A 3..5 entry spans a range, so checking the table alone switches it to a range table
            // with the matching keyword.
            table.AddCompuTabEntry(new CompuVTabEntryModelElement { LowerBound = "3", UpperBound = "5", Label = "Error" });

            Assert.True(table.Check());

            Assert.Equal(CompuVTabTypeEnum.eCompuVtabRange, table.TableType);
            Assert.Equal("COMPU_VTAB_RANGE", table.Keyword);
        }

        [Theory]
        [InlineData("ieee754", true)]
        [InlineData("IEEE754", true)]
        [InlineData("none", false)]
        [InlineData(null, false)]
        public void IsFloatAnswersForIeee754Only(string encoding, bool isFloat)
        {
            // Case does not matter for ieee754, and a null encoding is not a float.
            Assert.Equal(isFloat, new DatatypeModelElement("t") { TypeEncoding = encoding }.IsFloat);
        }
    }
}
