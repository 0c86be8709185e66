using System.Collections.Generic;
using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an element within an A2L model.
    /// </summary>
    public abstract class GroupModelElement : IdentifiableModelElement
    {
        #region Constructor

        /// <summary>
        /// The name given here is provisional; Check replaces it with the module name of the
        /// implementation's behavior.
        /// </summary>
        protected GroupModelElement(string name, BswImplementationModelElement bswImplementation)
            : base(A2LSymbols.Group, name)
        {
            CharacteristicRef = new List<CharacteristicModelElement>();
            MeasurementRef = new List<MeasurementModelElement>();

            // This must not be null: Check reads Behavior from it without a null test.
            BswImplementation = bswImplementation;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the characteristic reference element list.
        /// </summary>
        public List<CharacteristicModelElement> CharacteristicRef
        {
            get
            {
                return m_characteristicRef;
            }

            private set
            {
                m_characteristicRef = value;
            }
        }

        /// <summary>
        /// Gets the measurement reference element list.
        /// </summary>
        public List<MeasurementModelElement> MeasurementRef
        {
            get
            {
                return m_measurementRef;
            }

            private set
            {
                m_measurementRef = value;
            }
        }

        /// <summary>
        /// Gets or sets the bsw implementation.
        /// </summary>
        protected BswImplementationModelElement BswImplementation
        {
            get
            {
                return m_bswImplementation;
            }

            set
            {
                m_bswImplementation = value;
            }
        }

        /// <summary>
        /// Gets or sets the status of this group element.
        /// </summary>
        public GroupStatusEnum Status
        {
            get
            {
                return m_status;
            }

            set
            {
                m_status = value;
            }
        }

        #endregion

        #region Model element check

        /// <summary>
        /// The check renames the group, so it has to run before the group is written; without a
        /// behavior the name and status stay unchanged.
        /// </summary>
        public override bool Check()
        {
            var behavior = BswImplementation.Behavior;
            if (null != behavior)
            {
                Name = behavior.ModuleName;
                Status = GroupStatusEnum.eNameAssigned;
            }

            return true;
        }

        /// <summary>
        /// Is true if the model element is cleared. Cleared means all mandatory objects are created and referenced.
        /// </summary>
        /// <returns>true, if the model element is cleared, else false</returns>
        public override bool Cleared()
        {
            // A group counts as cleared only after Check has found a behavior and assigned its
            // name.
            return Status.Equals(GroupStatusEnum.eNameAssigned);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Duplicates are not filtered, so adding an element twice lists it twice.
        /// </summary>
        public void AddCharacteristic(CharacteristicModelElement characteristic)
        {
            CharacteristicRef.Add(characteristic);
        }

        public void AddMeasurement(MeasurementModelElement measurement)
        {
            MeasurementRef.Add(measurement);
        }

        #endregion

        #region Fields

        private List<CharacteristicModelElement> m_characteristicRef;
        private List<MeasurementModelElement> m_measurementRef;
        private BswImplementationModelElement m_bswImplementation;
        private GroupStatusEnum m_status;

        #endregion
    }
}
