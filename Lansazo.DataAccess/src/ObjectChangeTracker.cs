namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Class that manages tracking the state of its host entity
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker 
    {
        #region Private Fields
        /// <summary>
        /// A new tracker starts as Added, so an entity never marked otherwise is reported as new.
        /// </summary>
        private EntityStateLocal _state = EntityStateLocal.Added;
        private bool _isTracking;
        private bool _isDeserializing;
        #endregion

        #region Public Properties

        /// <summary>
        /// This property gets or sets the current state of the object in its lifecycle
        /// </summary> 
        /// <value>
        /// The state.
        /// </value>
        [DataMember]
        public EntityStateLocal State
        {
            get { return _state; }
            set
            {
                // Writes are dropped silently unless tracking is on or deserialization is running,
                // so setting State alone does nothing until EsTracking is true.
                if (_isDeserializing || _isTracking)
                {
                    _state = value;
                }
            }
        }

        ///<summary>
        /// Property that specifies if the host object 
        /// uses this class to track changes
        /// </summary>
        public bool EsTracking { get { return _isTracking; } set { _isTracking = value; } }

        /// <summary>
        /// The same switch as EsTracking, under the name the entities use.
        /// </summary>
        public bool ChangeTrackingEnabled { get { return _isTracking; } set { _isTracking = value; } }

        /// <summary>
        /// The same state as State (same tracking rule), under the name some entities use.
        /// </summary>
        public EntityStateLocal EntityState { get { return State; } set { State = value; } }

        /// <summary>
        /// The same state as State (same tracking rule), under the name some entities use.
        /// </summary>
        public EntityStateLocal EstateLocal { get { return State; } set { State = value; } }

        /// <summary>
        /// True while the context fills the host entity from the database.
        /// </summary>
        public bool OnLoadingFromDatabase { get; set; }

        /// <summary>
        /// The state, written whether tracking is on or not: for the contexts, which set the
        /// state of what they load.
        /// </summary>
        internal EntityStateLocal EstateInternal { get { return _state; } set { _state = value; } }
        #endregion

        #region Public Methods
        //We need to set the value on Deserialization because in some cases
        //Properties are set directly after deserialization occurs which would
        //mess up entity state
        /// <summary>
        /// On Deserializing call
        /// </summary>
        /// <param name="context">is the streaming context</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Lets the serialized State be restored even when EsTracking is false on the receiving
            // side.
            _isDeserializing = true;
        }

        //Set it back to false after we deserialize
        /// <summary>
        /// On Deserialized call
        /// </summary>
        /// <param name="context">is the streaming context</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Closes the window again, so later plain writes to State are ignored unless tracking
            // is on.
            _isDeserializing = false;
        }

        #endregion

    }
}
