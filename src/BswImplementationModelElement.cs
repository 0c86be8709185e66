namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents a bsw implementation element within an A2L model.
    /// </summary>
    public sealed class BswImplementationModelElement : IdentifiableModelElement
    {
        #region Constructor

        /// <summary>
        /// A BSW implementation carries no A2L keyword, so the empty string is passed to the base.
        /// </summary>
        public BswImplementationModelElement(string name)
            : base(string.Empty, name)
        {
        }

        #endregion

        #region Model element check

        /// <summary>
        /// Nothing is validated here, so a missing behavior never makes the model check fail.
        /// </summary>
        public override bool Check()
        {
            return true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the BswInternalBehavior of the model element.
        /// </summary>
        public BswInternalBehaviorModelElement Behavior
        {
            get; set;
        }

        #endregion
    }
}
