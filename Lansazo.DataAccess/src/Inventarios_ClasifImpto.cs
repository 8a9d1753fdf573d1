/*
 * Holds one row of Inventarios_ClasifImpto as a change-tracked, serializable entity that owns a
 * collection of Inventarios. Property setters store only real changes, mark the row Modified
 * unless it is Added or Deleted, and notify listeners. The collection's CollectionChanged event
 * links each added item back to this classification and unlinks each removed one that is still
 * linked here. Deserialization turns this off until the object is complete.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Inventarios_ClasifImpto with its links. IsReference keeps one instance per row
    /// when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Inventarios_ClasifImpto : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdClasifImpto
        {
            get { return _idClasifImpto; }
            set
            {
                // Assigning the value already held does nothing, so a no-op write neither marks
                // the row Modified nor notifies listeners.
                if (_idClasifImpto != value)
                {
                    _idClasifImpto = value;
                    OnPropertyChanged("IdClasifImpto");
                }
            }
        }
        private int _idClasifImpto;

        [DataMember]
        public string NomClasifImpto
        {
            get { return _nomClasifImpto; }
            set
            {
                if (_nomClasifImpto != value)
                {
                    _nomClasifImpto = value;
                    OnPropertyChanged("NomClasifImpto");
                }
            }
        }
        private string _nomClasifImpto;

        #endregion
        #region Other names

        /// <summary>
        /// Inventarios (Inventarios.Fixup.ClasifImptoUnidades.cs) reads IdClasifImpto under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int Id
        {
            // Reads and writes go through IdClasifImpto. Setting Id to 7 on a row holding 3
            // therefore marks the row Modified and raises the notification for IdClasifImpto, not
            // for Id.
            get { return IdClasifImpto; }
            set { IdClasifImpto = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                // The collection is created on first read with the fixup attached, so items added
                // before any assignment are still linked back.
                if (_inventarios == null)
                {
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    // Detaching the old handler stops that collection's later changes from
                    // touching this row's items. Items already inside the new collection are not
                    // linked by this assignment.
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    // This calls OnPropertyChanged rather than a notify-only method, so replacing
                    // the collection also marks the row Modified unless it is Added or Deleted.
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Each caller passes the name explicitly, and CallerMemberName fills it only when the
        /// argument is left out.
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
                // The tracker is created on first read, so callers never see it as null. Assigning
                // null makes the next read build a fresh one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// While this is true, FixupInventarios returns at once, so links read from the stream stay
        /// as they came.
        /// </summary>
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    item.Inventarios_ClasifImpto = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    // Only an item still linked here is unlinked, so an item already moved to
                    // another classification keeps its new link.
                    if (ReferenceEquals(item.Inventarios_ClasifImpto, this))
                    {
                        item.Inventarios_ClasifImpto = null;
                    }
                }
            }
        }

        #endregion
    }
}
