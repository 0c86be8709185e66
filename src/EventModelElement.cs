using Vector.DaVinci.A2L.Framework;

namespace Vector.DaVinci.A2L.Model
{
    /// <summary>
    /// This class represents an Event within an A2L model.
    /// </summary>
    public sealed class EventModelElement : IdentifiableModelElement
    {
        #region Fields

        private string m_shortName;
        private string m_longName;
        private string m_id;
        private string m_direction;
        private string m_timeCycle;
        private string m_timeUnit;
        private string m_priority;
        private string m_maxDaqList;

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets ShortName property.
        /// </summary>
        public string ShortName
        {
            get
            {
                return m_shortName;
            }
            set
            {
                m_shortName = value;
            }
        }

        /// <summary>
        /// Gets and sets LongName property.
        /// </summary>
        public string LongName
        {
            get
            {
                return m_longName;
            }
            set
            {
                m_longName = value;
            }
        }

        /// <summary>
        /// Gets and sets Id property.
        /// </summary>
        public string Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }

        /// <summary>
        /// Gets and sets Direction property.
        /// </summary>
        public string Direction
        {
            get
            {
                return m_direction;
            }
            set
            {
                m_direction = value;
            }
        }

        /// <summary>
        /// Gets and sets TimeCycle property.
        /// </summary>
        public string TimeCycle
        {
            get
            {
                return m_timeCycle;
            }
            set
            {
                m_timeCycle = value;
            }
        }

        /// <summary>
        /// Gets and sets TimeUnit property.
        /// </summary>
        public string TimeUnit
        {
            get
            {
                return m_timeUnit;
            }
            set
            {
                m_timeUnit = value;
            }
        }

        /// <summary>
        /// Gets and sets Priority property.
        /// </summary>
        public string Priority
        {
            get
            {
                return m_priority;
            }
            set
            {
                m_priority = value;
            }
        }

        /// <summary>
        /// Gets and sets MaxDaqList property.
        /// </summary>
        public string MaxDaqList
        {
            get
            {
                return m_maxDaqList;
            }
            set
            {
                m_maxDaqList = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// All event attributes are kept as strings and written out as given; only MaxDaqList and
        /// Priority get defaults here.
        /// </summary>
        public EventModelElement(string shortName)
            : base(A2LSymbols.Event, shortName)
        {
            // The DAQ list limit is kept in hex text form, so it has to stay a string.
            MaxDaqList = "0xFF";
            Priority = "0";
        }

        #endregion

        #region Model element check

        /// <summary>
        /// No event attribute is validated; a missing Id or TimeCycle still passes.
        /// </summary>
        public override bool Check()
        {
            return true;
        }

        #endregion
    }
}
