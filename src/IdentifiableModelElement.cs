namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an identifiable element within an A2L model.
    /// </summary>
    public abstract class IdentifiableModelElement : AbstractModelElement
    {
        #region Constructor

        /// <summary>
        /// The name is set once here; only subclasses may replace it later, as a group does in its
        /// check.
        /// </summary>
        protected IdentifiableModelElement(string keyword, string name) : base(keyword)
        {
            Name = name;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the LongIdentifier of the model element.
        /// </summary>
        public string LongIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the Name of the model element.
        /// </summary>
        public string Name
        {
            get;
            protected set;
        }

        /// <summary>
        /// Returns the Catagory of the model element.
        /// </summary>
        public string Category
        {
            get;
            set;
        }
        #endregion

        #region ToString method

        /// <summary>
        /// Output of attributes in human readable string format.
        /// </summary>
        /// <returns>The generated human readable string</returns>
        public override string ToString()
        {
            // ToString returns only the name, so an element without a name formats as null.
            return Name;
        }

        #endregion
    }
}
