namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Denotes the conversion method being used for this CompuMethod
    /// </summary>
    public enum CompuMethodTypeEnum
    {
        /// <summary>
        ///     Internal element is of an unsupported type.
        /// </summary>
        eUndefined,

        /// <summary>
        ///     direct 1:1 mapping with identical data type at codeword and physical value.
        /// </summary>
        eIdentical,

        /// <summary>
        ///     (obsolete)
        /// </summary>
        eForm,

        /// <summary>
        ///     linear: y = a_1 * x + a_0
        ///     <para />
        ///     for integer only
        /// </summary>
        eLinear,

        /// <summary>
        ///     rational: a_0 * x^2 + a_1 * x + a_2 / 0 * x^2 + a_3 * x + a_4
        /// </summary>
        eRatFunc,

        /// <summary>
        ///     Table with interpolation. Conversion is same as eTabNointp, with linear interpolation between the tabulated X values.
        /// </summary>
        eTabIntp,

        /// <summary>
        ///     Table without interpolation
        ///     <para />
        ///     valid for all data types
        /// </summary>
        eTabNointp,

        /// <summary>
        ///     Text table
        ///     <para />
        ///     valid for codeword with data type none or untyped
        /// </summary>
        eTabVerb
    }
}
