namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    ///     Collection of a2l model element attribute names and values.
    /// </summary>
    public static class ModelSymbols
    {
        #region BaseTypeEncodingEnumeration

        /// <summary>
        ///     Gets the base type encoding none.
        /// </summary>
        /// <value>
        ///     The base type encoding none.
        /// </value>
        public static string BaseTypeEncodingNone
        {
            // The strings in this class are compared elsewhere, as with the boolean encoding in
            // the measurement check; changing a value changes which elements match it.
            get { return "none"; }
        }

        /// <summary>
        ///     Gets the base type encoding2 c.
        /// </summary>
        /// <value>
        ///     The base type encoding2 c.
        /// </value>
        public static string BaseTypeEncoding2C
        {
            get { return "2c"; }
        }

        /// <summary>
        ///     Gets the base type encoding ieee754.
        /// </summary>
        /// <value>
        ///     The base type encoding ieee754.
        /// </value>
        public static string BaseTypeEncodingIeee754
        {
            get { return "ieee754"; }
        }

        /// <summary>
        ///     Gets the base type encoding boolean.
        /// </summary>
        /// <value>
        ///     The base type encoding boolean.
        /// </value>
        public static string BaseTypeEncodingBoolean
        {
            // Matched case-insensitively by the measurement check to force the internal limits to
            // 0 and 1.
            get { return "boolean"; }
        }

        #endregion BaseTypeEncodingEnumeration

        #region DataConstrCategory

        /// <summary>
        ///     Gets the category structure.
        /// </summary>
        /// <value>
        ///     The category structure.
        /// </value>
        public static string CategoryStructure
        {
            // Data constraint categories; each value is a fixed lower-case token.
            get { return "structure"; }
        }

        /// <summary>
        ///     Gets the category value.
        /// </summary>
        /// <value>
        ///     The category value.
        /// </value>
        public static string CategoryValue
        {
            get { return "value"; }
        }

        /// <summary>
        ///     Gets the category val block.
        /// </summary>
        /// <value>
        ///     The category val block.
        /// </value>
        public static string CategoryValBlock
        {
            get { return "val_block"; }
        }

        /// <summary>
        ///     Gets the category curve.
        /// </summary>
        /// <value>
        ///     The category curve.
        /// </value>
        public static string CategoryCurve
        {
            get { return "curve"; }
        }

        /// <summary>
        ///     Gets the category map.
        /// </summary>
        /// <value>
        ///     The category map.
        /// </value>
        public static string CategoryMap
        {
            get { return "map"; }
        }

        /// <summary>
        ///     Gets the category string.
        /// </summary>
        /// <value>
        ///     The category string.
        /// </value>
        public static string CategoryString
        {
            get { return "string"; }
        }

        /// <summary>
        ///     Gets the category array.
        /// </summary>
        /// <value>
        ///     The category array.
        /// </value>
        public static string CategoryArray
        {
            get { return "array"; }
        }

        #endregion DataConstrCategory

        #region CompuMethodTypeCategory

        /// <summary>
        ///     Gets the category texttable.
        /// </summary>
        /// <value>
        ///     The category texttable.
        /// </value>
        public static string CategoryTexttable
        {
            // Conversion method categories, kept apart from the data constraint categories even
            // though both are called categories.
            get { return "texttable"; }
        }

        /// <summary>
        ///     Gets the category identical.
        /// </summary>
        /// <value>
        ///     The category identical.
        /// </value>
        public static string CategoryIdentical
        {
            get { return "identical"; }
        }

        /// <summary>
        ///     Gets the category linear.
        /// </summary>
        /// <value>
        ///     The category linear.
        /// </value>
        public static string CategoryLinear
        {
            get { return "linear"; }
        }

        /// <summary>
        ///     Gets the category scale linear.
        /// </summary>
        /// <value>
        ///     The category scale linear.
        /// </value>
        public static string CategoryScaleLinear
        {
            get { return "scale_linear"; }
        }

        /// <summary>
        ///     Gets the category scale linear and texttable.
        /// </summary>
        /// <value>
        ///     The category scale linear and texttable.
        /// </value>
        public static string CategoryScaleLinearAndTexttable
        {
            get { return "scale_linear_and_texttable"; }
        }

        /// <summary>
        ///     Gets the category rat func.
        /// </summary>
        /// <value>
        ///     The category rat func.
        /// </value>
        public static string CategoryRatFunc
        {
            get { return "rat_func"; }
        }

        /// <summary>
        ///     Gets the category scale rat func.
        /// </summary>
        /// <value>
        ///     The category scale rat func.
        /// </value>
        public static string CategoryScaleRatFunc
        {
            get { return "scale_rat_func"; }
        }

        /// <summary>
        ///     Gets the category scale rational and texttable.
        /// </summary>
        /// <value>
        ///     The category scale rational and texttable.
        /// </value>
        public static string CategoryScaleRationalAndTexttable
        {
            get { return "scale_rational_and_texttable"; }
        }

        /// <summary>
        ///     Gets the category tab nointp.
        /// </summary>
        /// <value>
        ///     The category tab nointp.
        /// </value>
        public static string CategoryTabNointp
        {
            get { return "tab_nointp"; }
        }

        /// <summary>
        ///     Gets the category bitfield texttable.
        /// </summary>
        /// <value>
        ///     The category bitfield texttable.
        /// </value>
        public static string CategoryBitfieldTexttable
        {
            get { return "bitfield_texttable"; }
        }

        #endregion CompuMethodTypeCategory

        #region PhyConstraints

        /// <summary>
        ///     Gets the infinite.
        /// </summary>
        /// <value>
        ///     The infinite.
        /// </value>
        public static string Infinite
        {
            // Marks an unbounded physical limit by text rather than by a numeric value.
            get { return "infinite"; }
        }

        #endregion PhyConstraints

        #region ValueConstraints

        /// <summary>
        ///     max value of float
        /// </summary>
        /// <value>
        ///     The float max value.
        /// </value>
        // ReSharper disable once InconsistentNaming
        public static float FloatMaxValue
        {
            // Returns float.MaxValue, about 3.4E38, for use as a value bound; widened to double it
            // keeps the same value, not double.MaxValue.
            get { return float.MaxValue; }
        }

        /// <summary>
        ///     Gets the double max value.
        /// </summary>
        /// <value>
        ///     The double max value.
        /// </value>
        public static double DoubleMaxValue
        {
            // double.MaxValue is about 1.8E308, far larger than the float bound above, so the two
            // must not be used interchangeably.
            get { return double.MaxValue; }
        }

        #endregion ValueConstraints
    }
}
