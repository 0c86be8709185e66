namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     The FncValuesIndexModeEnum which contains the <see href=" http://en.wikipedia.org/wiki/Column-major_order">column-major</see> or
    ///     <see href="http://en.wikipedia.org/wiki/Row-major_order">row-major</see> notations for references are supported.
    ///     <para />
    ///     Defines the indexing of the values along the axes and the ordering of the individual values
    /// </summary>
    public enum FncValuesIndexModeEnum
    {
        /// <summary>
        ///     Not AxisDescr
        /// </summary>
        eAlternateCurves,

        /// <summary>
        ///     Not AxisDescr
        /// </summary>
        eAlternateWithX,

        /// <summary>
        ///     Not AxisDescr
        /// </summary>
        eAlternateWithY,

        /// <summary>
        ///     Map in column direction
        /// </summary>
        eColumnDir,

        /// <summary>
        ///     Map in row direction
        /// </summary>
        eRowDir,

        /// <summary>
        ///     Internal element is of an unsupported type.
        /// </summary>
        eUndefined
    }
}
