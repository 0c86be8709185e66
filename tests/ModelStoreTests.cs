/*
 * Tests how the model files elements into its repositories and reacts to clashing keys, how array
 * symbols are recorded, and how Check walks the element list. Each repository is read back by the
 * key it was filed under. The error store's count is taken before acting, so only this test's
 * reports are checked.
 */
using Vector.DaVinci.A2L.ErrorHandling;
using Vector.DaVinci.A2L.Model;
using Xunit;

namespace A2L.Model.Tests
{
    public class ModelStoreTests
    {
        [Fact]
        public void AddKeepsEachKindByNameOrPath()
        {
            var model = new A2LModel();
            var characteristic = new CharacteristicModelElement("Gain");
            var measurement = new MeasurementModelElement("Speed");
            var datatype = new DatatypeModelElement("uint8");
            var unit = new UnitModelElement("km");
            var method = new CompuMethodModelElement("CM");
            var implementation = new BswImplementationModelElement("Impl");
            var behavior = new BswInternalBehaviorModelElement("Beh", "Dem");
            var group = new McDataGroupModelElement("G", implementation);

            // Characteristic, measurement and compu method are keyed by name; datatype, group and
            // the two basic software kinds are keyed by the path given.
            model.AddCharacteristic(characteristic);
            model.AddMeasurement(measurement);
            model.AddDataType(datatype, "/Types/uint8");
            // With a null path the unit's own name becomes its key.
            model.AddUnit(unit, null);
            model.AddCompuMethod(method);
            model.AddGroup(group, "/Groups/G");
            model.AddBswImplementation(implementation, "/Bsw/Impl");
            model.AddBswInternalBehavior(behavior, "/Bsw/Beh");

            Assert.Same(characteristic, model.Characteristic["Gain"]);
            Assert.Same(measurement, model.Measurement["Speed"]);
            Assert.Same(datatype, model.DataType["/Types/uint8"]);
            Assert.Same(unit, model.Unit["km"]);
            Assert.Same(method, model.CompuMethod["CM"]);
            Assert.Same(group, model.Group["/Groups/G"]);
            // Characteristics and measurements are also filed together under their names in the
            // shared McData repository.
            Assert.Same(characteristic, model.McData["Gain"]);
            Assert.Same(measurement, model.McData["Speed"]);
            Assert.Same(implementation, model.BswImplementation["/Bsw/Impl"]);
            Assert.Same(behavior, model.BswInternalBehavior["/Bsw/Beh"]);
        }

        [Fact]
        public void KeyAddedTwiceIsReportedAndFirstStays()
        {
            var model = new A2LModel();
            var first = new DatatypeModelElement("uint8");
            var firstUnit = new UnitModelElement("km");
            int before = Errors.Count;

            model.AddDataType(first, "/Types/uint8");
            model.AddDataType(new DatatypeModelElement("other"), "/Types/uint8");
            // Without a path the name is the key, so the name given as path meets it.
            model.AddUnit(firstUnit, null);
            model.AddUnit(new UnitModelElement("km"), "km");

            Assert.Same(first, model.DataType["/Types/uint8"]);
            Assert.Same(firstUnit, model.Unit["km"]);
            var errors = Errors.Since(before);
            // There is one error for each clash, and neither clash replaces the element already
            // stored.
            Assert.Equal(2, errors.Count);
            Assert.All(errors, e => Assert.Equal(ErrorId.eTRANSL000001, e.Id));
            // The first report names the rejected element, not the one that stays.
            Assert.Contains("'other'", errors[0].Message);
        }

        [Fact]
        public void CharacteristicAndMeasurementSharingANameIsReported()
        {
            var model = new A2LModel();
            int before = Errors.Count;

            model.AddCharacteristic(new CharacteristicModelElement("Shared"));
            model.AddMeasurement(new MeasurementModelElement("Shared"));

            // The measurement still ends up in its own repository, and the only report concerns
            // the name both kinds use.
            Assert.Single(model.Measurement);
            var error = Assert.Single(Errors.Since(before));
            Assert.Equal(ErrorId.eTRANSL000001, error.Id);
            Assert.Contains("'Shared'", error.Message);
        }

        [Fact]
        public void ArraySymbolsAreFoundByName()
        {
            var model = new A2LModel();

            model.AddArraySymbol("Table");
            // Adding the same symbol twice is accepted; lookup is by name, and a name never added
            // answers false.
            model.AddArraySymbol("Table");

            Assert.True(model.IsBasedOnArray("Table"));
            Assert.False(model.IsBasedOnArray("Gain"));
        }

        [Fact]
        public void CheckRunsElementsInOrderAndStopsAtFirstFailure()
        {
            var model = new A2LModel();
            var implementation = new BswImplementationModelElement("Impl") { Behavior = new BswInternalBehaviorModelElement("Beh", "Dem") };
            var group = new ModuleGroupModelElement(implementation);
            var failing = new CharacteristicModelElement("NoType") { Category = ModelSymbols.CategoryValue };
            var later = new CharacteristicModelElement("Later")
            {
                Category = ModelSymbols.CategoryValue,
                Datatype = new DatatypeModelElement("uint8") { Size = 8, TypeEncoding = ModelSymbols.BaseTypeEncodingNone }
            };

            model.AddGroup(group, "/Groups/Dem");
            model.AddElement(null);
            model.AddElement(failing);
            model.AddElement(later);

            Assert.Equal(3, model.ElementList.Count);
            // The characteristic without a datatype fails, yet the group has already been named,
            // so elements before the failure ran. The element after it has no data constraint, so
            // checking stopped there.
            Assert.False(model.Check());
            Assert.Equal("Dem", group.Name);
            Assert.Null(later.DataConstr);

            model.ElementList.Remove(failing);

            // With the failing element removed, the check passes and the 8-bit unsigned
            // characteristic gets 0..255 internally.
            Assert.True(model.Check());
            Assert.Equal(255, later.DataConstr.InternalConstr.UpperLimit.Limit);
        }
    }
}
