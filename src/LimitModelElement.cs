namespace Vector.DaVinci.A2L.Model
{

    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public sealed class LimitModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// Limit defaults to 0 and Infinite to false until a caller sets them.
        /// </summary>
        public LimitModelElement()
            : base(string.Empty)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the limit of the model element.
        /// </summary>
        public double Limit
        {
            get; set;
        }

        /// <summary>
        /// Returns true if the limit of the model element is inifnite.
        /// </summary>
        public bool Infinite
        {
            get; set;
        }

        #endregion

        #region Model element check

        /// <summary>
        /// Limits are not validated, so a lower limit above the upper limit passes.
        /// </summary>
        public override bool Check()
        {
            return true;
        }

        #endregion
    }
}
