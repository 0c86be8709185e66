namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Denotes the byte order to be used by the basic data types, which are allocated with more than one byte.
    /// </summary>
    public enum ByteOrderEnum
    {
        /// <summary>
        ///     most significant byte first (Big Endian)
        /// </summary>
        eMostSignificantByteFirst,

        /// <summary>
        ///     most significant byte last (Little Endian)
        /// </summary>
        eMostSignificantByteLast,

        /// <summary>
        ///     proprietary data types with constant data size
        /// </summary>
        eOpaque,

        /// <summary>
        ///     undefined
        /// </summary>
        eUnknown
    }
}
