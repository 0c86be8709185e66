/*
 * Holds an element with an empty keyword and a module name fixed at construction. A group's check
 * reads this name through its implementation's behavior and takes it as the group's own name.
 */
namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an bsw internal behavior element within an A2L model.
    /// </summary>
    public sealed class BswInternalBehaviorModelElement : IdentifiableModelElement
    {
        #region Identifiable Member

        #region Fields

        private string m_moduleName;

        #endregion

        #region Properties

        /// <summary>
        /// Gets ModuleName property.
        /// </summary>
        public string ModuleName
        {
            get
            {
                return m_moduleName;
            }
            private set
            {
                m_moduleName = value;
            }
        }

        #endregion

        #endregion

        #region Constructor

        public BswInternalBehaviorModelElement(string name, string moduleName)
            : base(string.Empty, name)
        {
            // The private setter leaves this constructor as the only place the module name is set.
            // A null here would become the group's name during its check.
            ModuleName = moduleName;
        }

        #endregion
        #region Model element check

        public override bool Check()
        {
            // There is nothing to verify, so this element never fails a check.
            return true;
        }
        #endregion
    }
}
