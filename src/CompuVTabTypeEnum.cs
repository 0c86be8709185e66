namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Denotes the type of the Compu_Vtab
    /// </summary>
    public enum CompuVTabTypeEnum
    {
        /// <summary>
        ///     Internal element is of an unsupported type.
        /// </summary>
        eUndefined,

        /// <summary>
        ///     Conversion Table with single values
        /// </summary>
        eCompuVtab,

        /// <summary>
        ///     Conversion Table with value ranges
        /// </summary>
        eCompuVtabRange
    }
}
