/*
 * Holds one configuration row: a keyword, two codes, an account key and an optional group key,
 * linked to one ConciliacionBanc_Config_Agrup and to many ConciliacionBanc_Encabezados. Each
 * setter that sees a new value calls OnPropertyChanged, which moves the shared ChangeTracker to
 * Modified unless the row is Added or Deleted, then raises PropertyChanged. Setting the group link
 * moves this row between the groups' collections and copies the group's IdAgrup. Setting IdAgrup
 * to a key the linked group lacks drops that link. Header membership is kept in step by a handler
 * on the collection's change event, and IsDeserializing turns all of this off while the serializer
 * fills the object.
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
    /// Row of the table ConciliacionBanc_Config_Cuentas with its links. IsReference keeps one instance
    /// per row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ConciliacionBanc_Config_Cuentas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Equal values return early, so assigning the current key neither raises PropertyChanged
        /// nor moves the tracker to Modified; every scalar setter here follows the same pattern.
        /// </summary>
        [DataMember]
        public int IdConfig
        {
            get { return _idConfig; }
            set
            {
                if (_idConfig != value)
                {
                    _idConfig = value;
                    OnPropertyChanged("IdConfig");
                }
            }
        }
        private int _idConfig;

        [DataMember]
        public string PalabraClave
        {
            get { return _palabraClave; }
            set
            {
                // String != compares text, not reference, so a new string with the same characters
                // counts as no change, while null and an empty string count as different values.
                if (_palabraClave != value)
                {
                    _palabraClave = value;
                    OnPropertyChanged("PalabraClave");
                }
            }
        }
        private string _palabraClave;

        [DataMember]
        public short IdConcordancia
        {
            get { return _idConcordancia; }
            set
            {
                if (_idConcordancia != value)
                {
                    _idConcordancia = value;
                    OnPropertyChanged("IdConcordancia");
                }
            }
        }
        private short _idConcordancia;

        [DataMember]
        public int IdCuenta
        {
            get { return _idCuenta; }
            set
            {
                if (_idCuenta != value)
                {
                    _idCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _idCuenta;

        [DataMember]
        public Nullable<int> IdAgrup
        {
            get { return _idAgrup; }
            set
            {
                if (_idAgrup != value)
                {
                    // Outside deserialization, a key that no longer matches the linked group drops
                    // the link first; e.g. linked group has IdAgrup 7 and 5 is assigned: the link
                    // is set to null, FixupConciliacionBanc_Config_Agrup removes this row from
                    // group 7's collection, then 5 is stored.
                    if (!IsDeserializing)
                    {
                        if (ConciliacionBanc_Config_Agrup != null && ConciliacionBanc_Config_Agrup.IdAgrup != value)
                        {
                            ConciliacionBanc_Config_Agrup = null;
                        }
                    }
                    _idAgrup = value;
                    OnPropertyChanged("IdAgrup");
                }
            }
        }
        private Nullable<int> _idAgrup;

        #endregion
        #region Other names

        /// <summary>
        /// Common.ConciliacionComodines.UsuariosTareas.cs reads IdConfig under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int Id
        {
            get { return IdConfig; }
            // Writes go through the IdConfig setter, so the change notice and tracker update carry
            // the name IdConfig, not Id.
            set { IdConfig = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public ConciliacionBanc_Config_Agrup ConciliacionBanc_Config_Agrup
        {
            get { return _conciliacionBanc_Config_Agrup; }
            set
            {
                // Only a different instance counts as a change. FixupConciliacionBanc_Config_Agrup
                // runs after the field holds the new group and before the notice. Assigning null
                // removes this row from the old group but leaves IdAgrup at its old value.
                if (!ReferenceEquals(_conciliacionBanc_Config_Agrup, value))
                {
                    ConciliacionBanc_Config_Agrup previousValue = _conciliacionBanc_Config_Agrup;
                    _conciliacionBanc_Config_Agrup = value;
                    FixupConciliacionBanc_Config_Agrup(previousValue);
                    OnPropertyChanged("ConciliacionBanc_Config_Agrup");
                }
            }
        }
        private ConciliacionBanc_Config_Agrup _conciliacionBanc_Config_Agrup;

        [DataMember]
        public TrackableCollection<ConciliacionBanc_Encabezados> ConciliacionBanc_Encabezados
        {
            get
            {
                // Created on first read and hooked to FixupConciliacionBanc_Encabezados, so the
                // getter never returns null; if null was assigned, the next read makes a fresh
                // empty collection.
                if (_conciliacionBanc_Encabezados == null)
                {
                    _conciliacionBanc_Encabezados = new TrackableCollection<ConciliacionBanc_Encabezados>();
                    _conciliacionBanc_Encabezados.CollectionChanged += FixupConciliacionBanc_Encabezados;
                }
                return _conciliacionBanc_Encabezados;
            }
            set
            {
                // Moves the change handler from the old collection to the new one; headers already
                // inside an assigned collection raise no change event, so they are not linked back
                // to this row.
                if (!ReferenceEquals(_conciliacionBanc_Encabezados, value))
                {
                    if (_conciliacionBanc_Encabezados != null)
                    {
                        _conciliacionBanc_Encabezados.CollectionChanged -= FixupConciliacionBanc_Encabezados;
                    }
                    _conciliacionBanc_Encabezados = value;
                    if (_conciliacionBanc_Encabezados != null)
                    {
                        _conciliacionBanc_Encabezados.CollectionChanged += FixupConciliacionBanc_Encabezados;
                    }
                    OnPropertyChanged("ConciliacionBanc_Encabezados");
                }
            }
        }
        private TrackableCollection<ConciliacionBanc_Encabezados> _conciliacionBanc_Encabezados;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are; any other state becomes Modified before
        /// listeners are told, even when the change came from a link sync.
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
        /// Implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference; they are stored in the private _propertyChanged event.
        /// </summary>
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
                // Created on first read so callers never get null; an assigned null is replaced
                // with a new tracker on the next read.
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
        /// True between the OnDeserializing and OnDeserialized callbacks; the IdAgrup setter and
        /// both link-sync methods check it, so values the serializer sets one by one do not clear
        /// or rewrite links in a half-built graph.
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
            // Tracking is switched on once the whole object has been filled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupConciliacionBanc_Config_Agrup(ConciliacionBanc_Config_Agrup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Both steps check Contains, so a repeated call is a no-op and this code never puts
            // the row into a group's collection twice.
            if (previousValue != null && previousValue.ConciliacionBanc_Config_Cuentas.Contains(this))
            {
                previousValue.ConciliacionBanc_Config_Cuentas.Remove(this);
            }
            if (ConciliacionBanc_Config_Agrup != null)
            {
                if (!ConciliacionBanc_Config_Agrup.ConciliacionBanc_Config_Cuentas.Contains(this))
                {
                    ConciliacionBanc_Config_Agrup.ConciliacionBanc_Config_Cuentas.Add(this);
                }
                // Goes through the IdAgrup setter; e.g. old key 3, group key 7: the setter sees
                // the link's key already equals 7, keeps the link, stores 7 and raises its own
                // notice before the link's notice.
                IdAgrup = ConciliacionBanc_Config_Agrup.IdAgrup;
            }
        }

        private void FixupConciliacionBanc_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are both walked, because a single event such as a replace can
            // carry both; each header is checked with Contains so its collection holds this row
            // once.
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_Encabezados item in e.NewItems)
                {
                    if (!item.ConciliacionBanc_Config_Cuentas.Contains(this))
                    {
                        item.ConciliacionBanc_Config_Cuentas.Add(this);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_Encabezados item in e.OldItems)
                {
                    if (item.ConciliacionBanc_Config_Cuentas.Contains(this))
                    {
                        item.ConciliacionBanc_Config_Cuentas.Remove(this);
                    }
                }
            }
        }

        #endregion
    }
}
