using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Represents a valid and specific A2L measurement in the model ( e.g. /begin MEASUREMENT MEAS_1).
    /// </summary>
    public sealed class MeasurementModelElement : McDataModelElement
    {
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="MeasurementModelElement" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public MeasurementModelElement(string name)
            : base(A2LSymbols.Measurement, name)
        {
            // Both start at zero; the setters are private, so this class alone can change them.
            Accuracy = 0;
            Resolution = 0;
        }

        #endregion Construction

        #region Properties

        /// <summary>
        ///     Resolution. Measurement resolution in bit.
        /// </summary>
        /// <value>
        ///     The resolution.
        /// </value>
        public int Resolution { get; private set; }

        /// <summary>
        ///     Accuracy. Value accuracy in measurement units.
        /// </summary>
        /// <value>
        ///     The accuracy.
        /// </value>
        public double Accuracy { get; private set; }

        #endregion Properties

        public override bool Check()
        {
            if (!base.Check())
            {
                return false;
            }

            // Without both a data type and a data constraint there is nothing to adjust, so the
            // check passes unchanged.
            if ((null == Datatype) || (null == DataConstr))
            {
                return true;
            }

            // Only boolean-encoded measurements get their internal limits forced; the encoding
            // comparison ignores case.
            if (!Datatype.TypeEncoding.Equals(ModelSymbols.BaseTypeEncodingBoolean, System.StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // Creates the internal constraint when absent so the limits below always have a
            // target.
            if (null == DataConstr.InternalConstr)
            {
                DataConstr.InternalConstr = new InternalConstrModelElement();
            }

            // A boolean measurement can only hold 0 or 1, so the internal range is fixed to [0, 1]
            // and overrides any limits given before.
            DataConstr.InternalConstr.LowerLimit.Limit = 0;
            DataConstr.InternalConstr.UpperLimit.Limit = 1;
            return true;
        }
    }
}
