/*
 * Builds a small model with one datatype, one linear conversion method, and a characteristic and a
 * measurement that share both. It then runs the model check and prints each element's derived
 * internal and physical limits, followed by every error the shared store collected. Each element
 * goes into the model twice: once into its repository by name or path, and once into the element
 * list that the check walks. The repeated name is there so that the printout includes a
 * duplicate-key error.
 */
using System;
using Vector.DaVinci.A2L.ErrorHandling;
using Vector.DaVinci.A2L.Model;

namespace A2L.Model.Example
{
    /// <summary>
    /// Builds a small model as a caller does, checks it and prints the derived ranges and the
    /// reported errors.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example; it takes no options.
        /// </summary>
        public static void Main()
        {
            var model = new A2LModel();

            var uint8 = new DatatypeModelElement("uint8") { Size = 8, TypeEncoding = ModelSymbols.BaseTypeEncodingNone };
            model.AddDataType(uint8, "/DataTypes/uint8");

            // physical = 10 + 2 * internal
            var linear = new CompuMethodModelElement("CM_Linear") { CompuMethodType = CompuMethodTypeEnum.eLinear };
            linear.InternalToPhys = new CompuInternalToPhysModelElement();
            // The coefficients are offset then factor, so an 8-bit internal range of 0..255 maps
            // to physical 10..520.
            linear.InternalToPhys.CompuRational.Numerator.AddRange(new[] { 10.0, 2.0 });
            model.AddCompuMethod(linear);

            var characteristic = new CharacteristicModelElement("Gain")
            {
                Category = ModelSymbols.CategoryValue,
                Datatype = uint8,
                ConversionMethod = linear,
                CalibrationAccess = SwCalibrationAccessEnum.eReadWrite
            };
            var measurement = new MeasurementModelElement("Speed")
            {
                Category = ModelSymbols.CategoryValue,
                Datatype = uint8,
                ConversionMethod = linear,
                CalibrationAccess = SwCalibrationAccessEnum.eReadOnly
            };
            model.AddCharacteristic(characteristic);
            model.AddMeasurement(measurement);
            // The element list filled here is what Check walks, in this order, while the Add calls
            // above file the elements by name.
            model.AddElement(characteristic);
            model.AddElement(measurement);

            // The same name a second time: the model reports it and keeps the first.
            model.AddCharacteristic(new CharacteristicModelElement("Gain"));

            Console.WriteLine("Check: {0}", model.Check());
            foreach (McDataModelElement element in new McDataModelElement[] { characteristic, measurement })
            {
                Console.WriteLine("{0} {1}: internal {2}..{3}, physical {4}..{5}", element.Keyword, element.Name,
                                  element.DataConstr.InternalConstr.LowerLimit.Limit, element.DataConstr.InternalConstr.UpperLimit.Limit,
                                  element.DataConstr.PhysConstr.LowerLimit.Limit, element.DataConstr.PhysConstr.UpperLimit.Limit);
            }

            // The store is one instance for the whole process, so it also lists errors reported
            // before Check, such as the duplicate name above.
            foreach (ErrorRecordItem item in ErrorRecordStore.Instance.Items)
            {
                Console.WriteLine("Error {0}: {1}", item.Id, item.Message);
            }
        }
    }
}
