/*
 * Holds one SyncTablas row as a data-contract entity that is serialized with object references
 * preserved, raises property-change notifications and records edits in its ChangeTracker. Every
 * property setter funnels through OnPropertyChanged, which marks the tracker Modified unless the
 * entity is already Added or Deleted. The SyncServidoresRangos collection has
 * FixupSyncServidoresRangos attached to its CollectionChanged event, so the back reference on each
 * added or removed item is kept in step with this instance. While deserialization runs,
 * IsDeserializing suspends that fixup; once it finishes, change tracking is switched on.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class SyncTablas: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Each setter compares before assigning, so writing the value already held raises no event
        /// and leaves the tracker state untouched.
        /// </summary>
        [DataMember]
        public  int IdTabla
        {
            get { return _IdTabla; }
            set
            {
                if (_IdTabla != value)
                {
                    _IdTabla = value;
                    OnPropertyChanged("IdTabla");
                }
             }
         }
        private int _IdTabla;

        [DataMember]
        public  string NomTabla
        {
            get { return _NomTabla; }
            set
            {
                // C# string != compares contents, so assigning an equal but distinct string
                // instance is treated as no change.
                if (_NomTabla != value)
                {
                    _NomTabla = value;
                    OnPropertyChanged("NomTabla");
                }
             }
         }
        private string _NomTabla;

        [DataMember]
        public int? Orden
        {
            get { return _Orden; }
            set
            {
                // Nullable comparison treats null and null as equal but null and 0 as different,
                // so going from null to 0 counts as a change.
                if (_Orden != value)
                {
                    _Orden = value;
                    OnPropertyChanged("Orden");
                }
             }
         }
        private int? _Orden;

        [DataMember]
        public  bool EsSincronizar
        {
            get { return _EsSincronizar; }
            set
            {
                if (_EsSincronizar != value)
                {
                    _EsSincronizar = value;
                    OnPropertyChanged("EsSincronizar");
                }
             }
         }
        private bool _EsSincronizar;

        [DataMember]
        public  bool EsRango
        {
            get { return _EsRango; }
            set
            {
                if (_EsRango != value)
                {
                    _EsRango = value;
                    OnPropertyChanged("EsRango");
                }
             }
         }
        private bool _EsRango;

        [DataMember]
        public  string PrimaryKey
        {
            get { return _PrimaryKey; }
            set
            {
                if (_PrimaryKey != value)
                {
                    _PrimaryKey = value;
                    OnPropertyChanged("PrimaryKey");
                }
             }
         }
        private string _PrimaryKey;

        [DataMember]
        public  bool EsEspecial
        {
            get { return _EsEspecial; }
            set
            {
                if (_EsEspecial != value)
                {
                    _EsEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
             }
         }
        private bool _EsEspecial;

        #endregion

        #region Navigation Properties

        [DataMember]
        public  TrackableCollection<SyncServidoresRangos> SyncServidoresRangos
        {
            get
            {
                // Lazy creation means the getter never returns null, and a collection created here
                // gets its fixup handler at once; merely reading the property does not call
                // OnPropertyChanged.
                if (_SyncServidoresRangos == null)
                {
                    _SyncServidoresRangos = new TrackableCollection<SyncServidoresRangos>();
                    _SyncServidoresRangos.CollectionChanged += FixupSyncServidoresRangos;
                }
                return _SyncServidoresRangos;
            }
            set
            {
                // The handler is moved from the old collection to the new one so the old
                // collection stops assigning its items to this entity. Items already inside an
                // assigned collection are not fixed up, because only later CollectionChanged
                // events reach the handler. Assigning null is allowed, and the next get then
                // creates an empty collection.
                if (!ReferenceEquals(_SyncServidoresRangos, value))
                {
                    if (_SyncServidoresRangos != null)
                    {
                        _SyncServidoresRangos.CollectionChanged -= FixupSyncServidoresRangos;
                    }
                    _SyncServidoresRangos = value;
                    if (_SyncServidoresRangos != null)
                    {
                        _SyncServidoresRangos.CollectionChanged += FixupSyncServidoresRangos;
                    }
                    OnPropertyChanged("SyncServidoresRangos");
                }
            }
        }

        private TrackableCollection<SyncServidoresRangos> _SyncServidoresRangos;

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Example: an Added entity whose NomTabla changes stays Added, while an entity in any
        /// other state, other than Deleted, becomes Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the event field is null, so the check avoids a null invocation.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so outside code can subscribe only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        private event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region ChangeTracking

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created on first access, so assigning null here just causes a
            // fresh tracker to be made on the next read.
            get { if (_changeTracker == null) { _changeTracker = new ObjectChangeTracker(); } return _changeTracker; }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before it populates members, so the collection can be filled
        /// without running fixup on each item.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turns tracking on only after every member has been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Applies only while IsDeserializing is false.
        /// </summary>
        private void FixupSyncServidoresRangos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SyncServidoresRangos item in e.NewItems)
                {
                    item.SyncTablas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (SyncServidoresRangos item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so an item that
                    // has already been given another owner keeps it.
                    if (ReferenceEquals(item.SyncTablas, this))
                    {
                                                item.SyncTablas = null;
                    }
                }
            }
        }


        #endregion

    }
}
