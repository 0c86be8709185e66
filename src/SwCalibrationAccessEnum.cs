namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Calibration permissions
    /// </summary>
    public enum SwCalibrationAccessEnum
    {
        /// <summary>
        ///     calibration not possible
        /// </summary>
        eNotAccessible,

        /// <summary>
        ///     only reading enabled
        /// </summary>
        eReadOnly,

        /// <summary>
        ///     reading and writing enabled
        /// </summary>
        eReadWrite,

        /// <summary>
        ///     Internal element is of an unsupported type.
        /// </summary>
        eUndefined
    }
}
