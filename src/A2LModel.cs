using System.Collections.Generic;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents A2L model.
    /// </summary>
    public sealed class A2LModel
    {
        readonly ModelRepositoryEntry<CharacteristicModelElement> m_characteristic;
        readonly ModelRepositoryEntry<MeasurementModelElement> m_measurement;
        readonly ModelRepositoryEntry<DatatypeModelElement> m_dataType;
        readonly ModelRepositoryEntry<DataConstrModelElement> m_dataConstr;
        readonly ModelRepositoryEntry<CompuMethodModelElement> m_compuMethod;
        readonly ModelRepositoryEntry<CompuVTabModelElement> m_compuTab;
        readonly ModelRepositoryEntry<RecordLayoutModelElement> m_recordLayout;
        readonly ModelRepositoryEntry<UnitModelElement> m_unit;
        readonly ModelRepositoryEntry<GroupModelElement> m_group;
        readonly List<EventModelElement> m_event;
        /// <summary>
        /// Holds the names of symbols based on arrays; the set drops duplicates, so adding a symbol
        /// twice has no effect.
        /// </summary>
        private HashSet<string> ArraySymbolList { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public A2LModel()
        {
            // Each kind of element has its own repository, keyed by name through
            // ModelRepositoryEntry.
            m_characteristic = new ModelRepositoryEntry<CharacteristicModelElement>();
            m_measurement = new ModelRepositoryEntry<MeasurementModelElement>();
            m_dataType = new ModelRepositoryEntry<DatatypeModelElement>();
            m_dataConstr = new ModelRepositoryEntry<DataConstrModelElement>();
            m_compuMethod = new ModelRepositoryEntry<CompuMethodModelElement>();
            m_compuTab = new ModelRepositoryEntry<CompuVTabModelElement>();
            m_recordLayout = new ModelRepositoryEntry<RecordLayoutModelElement>();
            m_unit = new ModelRepositoryEntry<UnitModelElement>();
            m_group = new ModelRepositoryEntry<GroupModelElement>();
            m_event = new List<EventModelElement>();
            // Only elements in this list take part in Check; adding an element to a repository
            // does not put it here.
            ElementList = new List<AbstractModelElement>();
            m_mcData = new ModelRepositoryEntry<McDataModelElement>();
            m_bswImplementation = new ModelRepositoryEntry<BswImplementationModelElement>();
            m_bswInternalBehavior = new ModelRepositoryEntry<BswInternalBehaviorModelElement>();

            ArraySymbolList = new HashSet<string>();
        }

        /// <summary>
        /// Adds an bsw implementation model element to the model store.
        /// </summary>
        /// <param name="bswImplementation">the new element</param>
        /// <param name="path">the path of the element</param>
        public void AddBswImplementation(BswImplementationModelElement bswImplementation, string path)
        {
            m_bswImplementation.Add(bswImplementation, path);
        }

        /// <summary>
        /// Adds an bsw internal behavior model element to the model store.
        /// </summary>
        /// <param name="behavior">the new element</param>
        /// <param name="path">the path of the element</param>
        public void AddBswInternalBehavior(BswInternalBehaviorModelElement behavior, string path)
        {
            m_bswInternalBehavior.Add(behavior, path);
        }

        /// <summary>
        /// Adds an group model element to the model store.
        /// </summary>
        /// <param name="group">the new element</param>
        /// <param name="path">the path of the element</param>
        public void AddGroup(GroupModelElement group, string path)
        {
            // Groups are the only kind both stored by path and queued for Check, so their names
            // are assigned before output.
            m_group.Add(group, path);
            AddElement(group);
        }

        /// <summary>
        /// Adds an characteristic model element to the model store.
        /// </summary>
        /// <param name="characteristic">the new element</param>
        public void AddCharacteristic(CharacteristicModelElement characteristic)
        {
            // Characteristics go both to their own repository and to the shared calibration data
            // repository, with no path.
            m_characteristic.Add(characteristic, null);
            m_mcData.Add(characteristic, null);
        }

        /// <summary>
        /// Adds an measurment model element to the model store.
        /// </summary>
        /// <param name="measurement">the new element</param>
        public void AddMeasurement(MeasurementModelElement measurement)
        {
            // Measurements are stored twice as well, once by kind and once among the calibration
            // data.
            m_measurement.Add(measurement, null);
            m_mcData.Add(measurement, null);
        }

        /// <summary>
        /// Adds an data type model element to the model store.
        /// </summary>
        /// <param name="dataType">the new element</param>
        /// <param name="path">the path of the element</param>
        public void AddDataType(DatatypeModelElement dataType, string path)
        {
            m_dataType.Add(dataType, path);
        }

        /// <summary>
        /// Adds an data constraint model element to the model store.
        /// </summary>
        /// <param name="dataConstr">the new element</param>
        /// <param name="path">the path of the element</param>
        public void AddDataConstr(DataConstrModelElement dataConstr, string path)
        {
            m_dataConstr.Add(dataConstr, path);
        }

        /// <summary>
        /// Adds an compu method model element to the model store.
        /// </summary>
        /// <param name="compuMethod">the new element</param>
        public void AddCompuMethod(CompuMethodModelElement compuMethod)
        {
            m_compuMethod.Add(compuMethod, null);
        }

        /// <summary>
        /// Adds an compu table model element to the model store.
        /// </summary>
        /// <param name="compuTab">the new element</param>
        public void AddCompuTab(CompuVTabModelElement compuTab)
        {
            m_compuTab.Add(compuTab, null);
        }

        /// <summary>
        /// Adds an record layout model element to the model store.
        /// </summary>
        /// <param name="recordLayout">the new element</param>
        public void AddRecordLayout(RecordLayoutModelElement recordLayout)
        {
            m_recordLayout.Add(recordLayout, null);
        }

        /// <summary>
        /// Adds an unit model element to the model store.
        /// </summary>
        /// <param name="unit">the new element</param>
        /// <param name="path">the new path of the element</param>
        public void AddUnit(UnitModelElement unit, string path)
        {
            m_unit.Add(unit, path);
        }

        /// <summary>
        /// Adds an event model element to the model store.
        /// </summary>
        /// <param name="ev">The new element</param>
        public void AddEvent(EventModelElement ev)
        {
            // Events are kept in a plain list in the order they were added; duplicates are not
            // rejected.
            m_event.Add(ev);
        }

        /// <summary>
        /// Adds symbol to symbol list
        /// </summary>
        /// <param name="symbol"></param>
        public void AddArraySymbol(string symbol)
        {
            ArraySymbolList.Add(symbol);
        }

        /// <summary>
        /// Search if there is any arrays in the symbol list
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        public bool IsBasedOnArray(string symbol)
        {
            return ArraySymbolList.Contains(symbol);
        }

        /// <summary>
        /// Adds a model element to the element list
        /// </summary>
        /// <param name="element">the new element</param>
        public void AddElement(AbstractModelElement element)
        {
            // A null element is ignored quietly, so Check never meets one.
            if(null == element)
            {
                return;
            }
            ElementList.Add(element);
        }

        /// <summary>
        /// Checks the elements for unmet dependencies.
        /// </summary>
        /// <returns>false, if an element is flawed. Else true.</returns>
        public bool Check()
        {
            // The check stops at the first failing element, so the elements after it are left
            // unchecked and keep no derived state.
            foreach (AbstractModelElement abstractModelElement in ElementList)
            {
                if (!abstractModelElement.Check())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets measurement model element repository
        /// </summary>
        public Dictionary<string, MeasurementModelElement> Measurement { get { return m_measurement.Elements; } }

        /// <summary>
        /// Gets characteristic model element repository
        /// </summary>
        public Dictionary<string, CharacteristicModelElement> Characteristic { get { return m_characteristic.Elements; } }

        /// <summary>
        /// Gets data type model element repository.
        /// </summary>
        public Dictionary<string, DatatypeModelElement> DataType { get { return m_dataType.Elements; } }

        /// <summary>
        /// Gets data constraint model element repository.
        /// </summary>
        public Dictionary<string, DataConstrModelElement> DataConstr { get { return m_dataConstr.Elements; } }

        /// <summary>
        /// Gets compu method model element repository.
        /// </summary>
        public Dictionary<string, CompuMethodModelElement> CompuMethod { get { return m_compuMethod.Elements; } }

        /// <summary>
        /// Gets record layout model element repository.
        /// </summary>
        public Dictionary<string, RecordLayoutModelElement> RecordLayout { get { return m_recordLayout.Elements; } }

        /// <summary>
        /// Gets the element list.
        /// </summary>
        public List<AbstractModelElement> ElementList { get; private set; }

        /// <summary>
        /// Gets compu table model element repository.
        /// </summary>
        public Dictionary<string, CompuVTabModelElement> CompuTab { get { return m_compuTab.Elements; } }

        /// <summary>
        /// Gets unit model element repository.
        /// </summary>
        public Dictionary<string, UnitModelElement> Unit { get { return m_unit.Elements; } }

        /// <summary>
        /// Gets group ment model element repository
        /// </summary>
        public Dictionary<string, GroupModelElement> Group { get { return m_group.Elements; } }

        /// <summary>
        /// Gets event model element collection.
        /// </summary>
        public IEnumerable<EventModelElement> Event { get { return m_event; } }

        /// <summary>
        /// Gets mc data model element repository.
        /// </summary>
        public Dictionary<string, McDataModelElement> McData { get { return m_mcData.Elements; } }

        /// <summary>
        /// Gets bsw implementation model element repository.
        /// </summary>
        public Dictionary<string, BswImplementationModelElement> BswImplementation { get { return m_bswImplementation.Elements; } }

        /// <summary>
        /// Gets bsw internal behavior model element repository.
        /// </summary>
        public Dictionary<string, BswInternalBehaviorModelElement> BswInternalBehavior { get { return m_bswInternalBehavior.Elements; } }

        /// <summary>
        /// The mc data model element repository
        /// </summary>
        readonly ModelRepositoryEntry<McDataModelElement> m_mcData;

        /// <summary>
        /// The bsw implementation model element repository
        /// </summary>
        readonly ModelRepositoryEntry<BswImplementationModelElement> m_bswImplementation;

        /// <summary>
        /// The bsw internal behavior model element repository
        /// </summary>
        readonly ModelRepositoryEntry<BswInternalBehaviorModelElement> m_bswInternalBehavior;
    }
}
