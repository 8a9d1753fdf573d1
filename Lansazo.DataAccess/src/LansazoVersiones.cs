/*
 * A self-tracking row with three columns, sent over the wire by its data contract. Each setter
 * stores a new value and then calls OnPropertyChanged, which moves the shared ChangeTracker to
 * Modified unless the row is already Added or Deleted, and then raises PropertyChanged. The
 * tracker is created on first read. The two serialization hooks frame the reading of a received
 * copy: IsDeserializing is on while the fields arrive, and change tracking is switched on once
 * they are all in.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table LansazoVersiones with its links. IsReference keeps one instance per row when it
    /// is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class LansazoVersiones : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdVersion
        {
            get { return _idVersion; }
            set
            {
                // The comparison keeps a write of the same value from marking the row Modified or
                // raising the event. For example, setting 5 over 5 does nothing.
                if (_idVersion != value)
                {
                    _idVersion = value;
                    OnPropertyChanged("IdVersion");
                }
            }
        }
        private int _idVersion;

        [DataMember]
        public int NumVersion
        {
            get { return _numVersion; }
            set
            {
                if (_numVersion != value)
                {
                    _numVersion = value;
                    OnPropertyChanged("NumVersion");
                }
            }
        }
        private int _numVersion;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// An Added row stays Added and a Deleted one stays Deleted, so an edit never turns a
        /// pending insert or delete into an update. Any other state becomes Modified. The event is
        /// raised after the state is set, so a handler that reads ChangeTracker.State sees the new
        /// state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so subscribers reach the event only
        /// through an INotifyPropertyChanged reference. The row's own code raises it through
        /// _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The getter never returns null: a row that has no tracker gets a new one on first read.
        /// Setting null only makes the next read create a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is enabled only after every member has been read. Edits made to the received
        /// copy from then on are recorded.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
