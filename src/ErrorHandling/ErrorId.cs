namespace Vector.DaVinci.A2L.ErrorHandling
{
    /// <summary>
    ///     Identifies the errors that the model reports to the <see cref="ErrorRecordStore" />.
    /// </summary>
    public enum ErrorId
    {
        /// <summary>
        ///     An element is added to a model repository under a key that is already taken.
        /// </summary>
        eTRANSL000001,

        /// <summary>
        ///     A calibration data element has neither a datatype nor sub-elements.
        /// </summary>
        MCDATA_PARENT_001,

        /// <summary>
        ///     A rational conversion method has no internal to physical scale.
        /// </summary>
        MCDATA_CHECK_001,

        /// <summary>
        ///     A characteristic of type string or value block has more than one dimension.
        /// </summary>
        CHARACTERISTIC_CHECK_001
    }
}
