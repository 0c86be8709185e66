namespace Vector.DaVinci.A2L.Framework
{
    /// <summary>
    ///     Collection of the A2L keywords that the model elements carry.
    /// </summary>
    public static class A2LSymbols
    {
        #region Keywords

        /// <summary>
        ///     Gets the bit mask keyword.
        /// </summary>
        /// <value>
        ///     The bit mask keyword.
        /// </value>
        public static string BitMask
        {
            get { return "BIT_MASK"; }
        }

        /// <summary>
        ///     Gets the characteristic keyword.
        /// </summary>
        /// <value>
        ///     The characteristic keyword.
        /// </value>
        public static string Characteristic
        {
            get { return "CHARACTERISTIC"; }
        }

        /// <summary>
        ///     Gets the compu method keyword.
        /// </summary>
        /// <value>
        ///     The compu method keyword.
        /// </value>
        public static string CompuMethod
        {
            get { return "COMPU_METHOD"; }
        }

        /// <summary>
        ///     Gets the compu vtab keyword.
        /// </summary>
        /// <value>
        ///     The compu vtab keyword.
        /// </value>
        public static string CompuVTab
        {
            get { return "COMPU_VTAB"; }
        }

        /// <summary>
        ///     Gets the compu vtab range keyword.
        /// </summary>
        /// <value>
        ///     The compu vtab range keyword.
        /// </value>
        public static string CompuVTabRange
        {
            get { return "COMPU_VTAB_RANGE"; }
        }

        /// <summary>
        ///     Gets the event keyword.
        /// </summary>
        /// <value>
        ///     The event keyword.
        /// </value>
        public static string Event
        {
            get { return "EVENT"; }
        }

        /// <summary>
        ///     Gets the fnc values keyword.
        /// </summary>
        /// <value>
        ///     The fnc values keyword.
        /// </value>
        public static string FncValues
        {
            get { return "FNC_VALUES"; }
        }

        /// <summary>
        ///     Gets the group keyword.
        /// </summary>
        /// <value>
        ///     The group keyword.
        /// </value>
        public static string Group
        {
            get { return "GROUP"; }
        }

        /// <summary>
        ///     Gets the if_data keyword.
        /// </summary>
        /// <value>
        ///     The if_data keyword.
        /// </value>
        public static string IfData
        {
            get { return "IF_DATA"; }
        }

        /// <summary>
        ///     Gets the measurement keyword.
        /// </summary>
        /// <value>
        ///     The measurement keyword.
        /// </value>
        public static string Measurement
        {
            get { return "MEASUREMENT"; }
        }

        /// <summary>
        ///     Gets the record layout keyword.
        /// </summary>
        /// <value>
        ///     The record layout keyword.
        /// </value>
        public static string RecordLayout
        {
            get { return "RECORD_LAYOUT"; }
        }

        /// <summary>
        ///     Gets the unit keyword.
        /// </summary>
        /// <value>
        ///     The unit keyword.
        /// </value>
        public static string Unit
        {
            get { return "UNIT"; }
        }

        #endregion Keywords
    }
}
