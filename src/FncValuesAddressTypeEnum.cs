namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Storage class of an ARRAY-SPECIFIC object in memory.
    /// </summary>
    public enum FncValuesAddressTypeEnum
    {
        /// <summary>
        ///     pointer type B
        /// </summary>
        ePByte,

        /// <summary>
        ///     pointer type W
        /// </summary>
        ePWord,

        /// <summary>
        ///     pointer type L
        /// </summary>
        ePLong,

        /// <summary>
        ///     direct
        /// </summary>
        eDirect,

        /// <summary>
        ///     Internal element is of an unsupported type.
        /// </summary>
        eUndefined
    }
}
