namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public abstract class AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// The keyword is fixed at construction; only subclasses may change it later through the
        /// protected setter.
        /// </summary>
        protected AbstractModelElement(string keyword)
        {
            Keyword = keyword;
        }

        #endregion

        #region Abstract methods

        /// <summary>
        /// Checks the model element for integrity. This method has to be implemented by
        /// all types of AbstractModelElement.
        /// </summary>
        /// <returns>false, if the model element is defective. Else true.</returns>
        public abstract bool Check();

        #endregion

        #region Methods

        /// <summary>
        /// Is the keyword of the model element.
        /// </summary>
        public string Keyword
        {
            get;
            protected set;
        }

        /// <summary>
        /// Is true if the model element is cleared. Cleared means all mandatory objects are created and referenced.
        /// </summary>
        /// <returns>true, if the model element is cleared, else false</returns>
        public virtual bool Cleared()
        {
            // The base returns true, so an element type that does not override this is always
            // treated as cleared.
            return true;
        }

        /// <summary>
        /// Is true if the model element is an array.
        /// </summary>
        public bool IsArray { get; set; }
        #endregion
    }
}
