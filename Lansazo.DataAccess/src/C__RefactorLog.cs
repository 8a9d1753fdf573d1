/*
 * Holds one row of C__RefactorLog, a single Guid key, with change tracking. Setting OperationKey
 * to a new value passes through OnPropertyChanged, which marks the lazily created ChangeTracker as
 * Modified and raises PropertyChanged. The data-contract callbacks set IsDeserializing around
 * deserialization and switch tracking on when it ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table C__RefactorLog with its links. IsReference keeps one instance per row when it
    /// is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class C__RefactorLog : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public System.Guid OperationKey
        {
            get { return _operationKey; }
            set
            {
                // Equal values are skipped, so re-assigning the same Guid neither marks the row
                // Modified nor raises the event.
                if (_operationKey != value)
                {
                    _operationKey = value;
                    OnPropertyChanged("OperationKey");
                }
            }
        }
        private System.Guid _operationKey;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An Added row stays Added and a Deleted row stays Deleted; any other state becomes
            // Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so the getter never returns null, even after null is
                // assigned, since the next read creates a new tracker.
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

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on at the end of every deserialization, whatever value the
            // deserialized tracker held.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
