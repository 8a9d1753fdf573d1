/*
 * Holds one inventory threshold record: maximum and minimum quantities, a reorder point, status
 * flags and optional time values for an inventory item, optionally tied to a bodega, a lote or a
 * serial number. Every property setter stores the value only when it differs, then calls
 * OnPropertyChanged, which marks the ChangeTracker Modified unless the entity is Added or Deleted
 * and raises PropertyChanged. Reference and key properties are kept in step with each other.
 * Setting a reference adds this record to the referenced object's back-collection and copies its
 * key. Setting a key drops a reference whose key no longer matches. IsDeserializing, raised by the
 * serializer callbacks, suppresses all of this syncing until deserialization ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class Inventarios_MaximosYMinimos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// In this class these fields are assigned only inside property accessors or fixup-free
        /// lazy getters, so every change passes a setter's equality check and reaches
        /// OnPropertyChanged.
        /// </summary>
        private int _IdMaximo;
        private int _IdInventario;
        private bool _EsBodega;
        /// <summary>
        /// Nullable key paired with _Inventarios_Bodegas; it becomes null when that reference is
        /// cleared through its setter.
        /// </summary>
        private Nullable<int> _IdBodega;
        private bool _EsLote;
        private Nullable<int> _IdLote;
        private bool _EsSerial;
        /// <summary>
        /// Free-text serial; nothing here links it to EsSerial, so both can be set independently.
        /// </summary>
        private string _NumSerial;
        private decimal _CantMaxima;
        private decimal _CantMinima;
        private decimal _PuntoReorden;
        private bool _EsOk;
        private bool _EsError;
        private bool _EsWarning;
        private Nullable<decimal> _TimeIni;
        private Nullable<decimal> _TimeFinal;
        private Nullable<decimal> _TimeReminder;
        private bool _EsPrincipal;
        /// <summary>
        /// Reference fields whose setters run the matching Fixup method; _Usuarios is created on
        /// first read of Usuarios.
        /// </summary>
        private Inventarios_Bodegas _Inventarios_Bodegas;
        private Inventarios_Lotes _Inventarios_Lotes;
        private Inventarios _Inventarios;
        private TrackableCollection<Usuarios> _Usuarios;
    
        #region Primitive Properties
    
        [DataMember()]
        public int IdMaximo
        {
            get
            {
                return _IdMaximo;
            }
            set
            {
                // The equality guard means assigning the current value raises no event and does
                // not move the tracker to Modified.
                if (_IdMaximo != value)
                {
                    _IdMaximo = value;
                    OnPropertyChanged("IdMaximo");
                }
            }
        }
    
        [DataMember()]
        public int IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                if (_IdInventario != value)
                {
                    // While deserializing, the key is stored without comparing it to the
                    // reference, so a reference already read is not dropped because of a key read
                    // later.
                    if (!IsDeserializing)
                    {
                        // Example: Inventarios has IdInventario 5 and 7 is assigned, so the
                        // reference is cleared. Its fixup removes this record from that
                        // Inventarios' collection, and only then is 7 stored. Assigning 5 keeps
                        // the reference.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
    
        [DataMember()]
        public bool EsBodega
        {
            get
            {
                return _EsBodega;
            }
            set
            {
                if (_EsBodega != value)
                {
                    _EsBodega = value;
                    OnPropertyChanged("EsBodega");
                }
            }
        }
    
        [DataMember()]
        public Nullable<int> IdBodega
        {
            get
            {
                return _IdBodega;
            }
            set
            {
                if (_IdBodega != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing the reference runs Fixup_Inventarios_Bodegas, which assigns
                        // IdBodega = null through this same setter; the outer assignment then
                        // overwrites that null with value, so listeners see IdBodega change twice,
                        // first to null and then to the new key.
                        if (Inventarios_Bodegas != null && Inventarios_Bodegas.IdBodega != value)
                        {
                            Inventarios_Bodegas = null;
                        }
                    }
                    _IdBodega = value;
                    OnPropertyChanged("IdBodega");
                }
            }
        }
    
        [DataMember()]
        public bool EsLote
        {
            get
            {
                return _EsLote;
            }
            set
            {
                if (_EsLote != value)
                {
                    _EsLote = value;
                    OnPropertyChanged("EsLote");
                }
            }
        }
    
        [DataMember()]
        public Nullable<int> IdLote
        {
            get
            {
                return _IdLote;
            }
            set
            {
                if (_IdLote != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same sequence as IdBodega: a mismatched Inventarios_Lotes is cleared,
                        // its fixup briefly sets IdLote to null, and then the new value is stored.
                        if (Inventarios_Lotes != null && Inventarios_Lotes.IdLote != value)
                        {
                            Inventarios_Lotes = null;
                        }
                    }
                    _IdLote = value;
                    OnPropertyChanged("IdLote");
                }
            }
        }
    
        [DataMember()]
        public bool EsSerial
        {
            get
            {
                return _EsSerial;
            }
            set
            {
                if (_EsSerial != value)
                {
                    _EsSerial = value;
                    OnPropertyChanged("EsSerial");
                }
            }
        }
    
        [DataMember()]
        public string NumSerial
        {
            get
            {
                return _NumSerial;
            }
            set
            {
                // String != compares contents, so assigning an equal but distinct string instance
                // raises no notification.
                if (_NumSerial != value)
                {
                    _NumSerial = value;
                    OnPropertyChanged("NumSerial");
                }
            }
        }
    
        [DataMember()]
        public decimal CantMaxima
        {
            get
            {
                return _CantMaxima;
            }
            set
            {
                // Any decimal is stored; no relation to CantMinima or PuntoReorden is checked in
                // this class.
                if (_CantMaxima != value)
                {
                    _CantMaxima = value;
                    OnPropertyChanged("CantMaxima");
                }
            }
        }
    
        [DataMember()]
        public decimal CantMinima
        {
            get
            {
                return _CantMinima;
            }
            set
            {
                if (_CantMinima != value)
                {
                    _CantMinima = value;
                    OnPropertyChanged("CantMinima");
                }
            }
        }
    
        [DataMember()]
        public decimal PuntoReorden
        {
            get
            {
                return _PuntoReorden;
            }
            set
            {
                if (_PuntoReorden != value)
                {
                    _PuntoReorden = value;
                    OnPropertyChanged("PuntoReorden");
                }
            }
        }
    
        [DataMember()]
        public bool EsOk
        {
            get
            {
                return _EsOk;
            }
            set
            {
                if (_EsOk != value)
                {
                    _EsOk = value;
                    OnPropertyChanged("EsOk");
                }
            }
        }
    
        [DataMember()]
        public bool EsError
        {
            get
            {
                return _EsError;
            }
            set
            {
                if (_EsError != value)
                {
                    _EsError = value;
                    OnPropertyChanged("EsError");
                }
            }
        }
    
        [DataMember()]
        public bool EsWarning
        {
            get
            {
                return _EsWarning;
            }
            set
            {
                if (_EsWarning != value)
                {
                    _EsWarning = value;
                    OnPropertyChanged("EsWarning");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> TimeIni
        {
            get
            {
                return _TimeIni;
            }
            set
            {
                // Lifted != on Nullable<decimal>: null to null counts as equal and is skipped,
                // while null to 0 counts as a change.
                if (_TimeIni != value)
                {
                    _TimeIni = value;
                    OnPropertyChanged("TimeIni");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> TimeFinal
        {
            get
            {
                return _TimeFinal;
            }
            set
            {
                if (_TimeFinal != value)
                {
                    _TimeFinal = value;
                    OnPropertyChanged("TimeFinal");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> TimeReminder
        {
            get
            {
                return _TimeReminder;
            }
            set
            {
                if (_TimeReminder != value)
                {
                    _TimeReminder = value;
                    OnPropertyChanged("TimeReminder");
                }
            }
        }
    
        [DataMember()]
        public bool EsPrincipal
        {
            get
            {
                return _EsPrincipal;
            }
            set
            {
                if (_EsPrincipal != value)
                {
                    _EsPrincipal = value;
                    OnPropertyChanged("EsPrincipal");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
    
        [DataMember()]
        public Inventarios_Bodegas Inventarios_Bodegas
        {
            get
            {
                return _Inventarios_Bodegas;
            }
            set
            {
                // ReferenceEquals decides by identity, so assigning a different object with the
                // same key still runs the fixup.
                if (!ReferenceEquals(_Inventarios_Bodegas, value))
                {
                    // The old reference is kept so the fixup can remove this record from the
                    // previous owner's collection after the field is replaced.
                    var previousValue = _Inventarios_Bodegas;
                    _Inventarios_Bodegas = value;
                    // The fixup runs before the notification, so the IdBodega change event fires
                    // before the Inventarios_Bodegas event, and listeners of the latter already
                    // see the new key.
                    Fixup_Inventarios_Bodegas(previousValue);
                    OnPropertyChanged("Inventarios_Bodegas");
                }
            }
        }
        [DataMember()]
        public Inventarios_Lotes Inventarios_Lotes
        {
            get
            {
                return _Inventarios_Lotes;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Lotes, value))
                {
                    var previousValue = _Inventarios_Lotes;
                    _Inventarios_Lotes = value;
                    Fixup_Inventarios_Lotes(previousValue);
                    OnPropertyChanged("Inventarios_Lotes");
                }
            }
        }
        [DataMember()]
        public Inventarios Inventarios
        {
            get
            {
                return _Inventarios;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios, value))
                {
                    var previousValue = _Inventarios;
                    _Inventarios = value;
                    Fixup_Inventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        [DataMember()]
        public TrackableCollection<Usuarios> Usuarios
        {
            get
            {
                // Created lazily with the sync handler attached, so users added to a fresh
                // collection are also linked back.
                if (_Usuarios == null)
                {
                    _Usuarios = new TrackableCollection<Usuarios>();
                    _Usuarios.CollectionChanged += FixupUsuarios;
                }
                return _Usuarios;
            }
            set
            {
                if (!ReferenceEquals(_Usuarios, value))
                {
                    // Detaching stops later edits of the old collection from touching users'
                    // back-collections. Users already inside the old or new collection are not
                    // re-synced, because FixupUsuarios runs only on collection change events.
                    if (_Usuarios != null)
                    {
                        _Usuarios.CollectionChanged -= FixupUsuarios;
                    }
                    _Usuarios = value;
                    if (_Usuarios != null)
                    {
                        _Usuarios.CollectionChanged += FixupUsuarios;
                    }
                    OnPropertyChanged("Usuarios");
                }
            }
        }

        #endregion
        #region INotifyPropertyChanged

        /// <summary>
        /// Explicit implementation: subscribers must reach PropertyChanged through the
        /// INotifyPropertyChanged interface; the private event stores the handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Every setter in this class passes its property name explicitly, so the CallerMemberName
        /// default is not used here. The tracker state is updated even when no handler is
        /// subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept so that editing a new or removed entity does not turn it
            // into a plain update; any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Change Tracking
    
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The setter accepts null; the getter then creates a new tracker on the next read, so
        /// OnPropertyChanged never sees a null tracker from it.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker =  new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value;}
        }

        #endregion

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; every fixup and
        /// key-mismatch check tests it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before member values are assigned, so assignments made during
        /// reading skip reference syncing.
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
            // The flag is cleared before tracking is switched on, so later setter calls run their
            // fixups again.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Association Fixup
    
        /// <summary>
        /// skipKeys defaults to false and the setter call omits it, so clearing the reference
        /// always sets IdBodega to null here.
        /// </summary>
        private void Fixup_Inventarios_Bodegas(Inventarios_Bodegas previousValue, bool skipKeys = false)
        {
            if (!IsDeserializing)
            {
                // Contains is checked first so Remove is called only when this record is actually
                // in the old owner's collection.
                if (previousValue != null && previousValue.Inventarios_MaximosYMinimos.Contains(this))
                {
                    previousValue.Inventarios_MaximosYMinimos.Remove(this);
                }
                if (Inventarios_Bodegas != null)
                {
                    // Example: a bodega with IdBodega 3 is assigned, so this record joins its
                    // collection and IdBodega becomes 3. The IdBodega setter keeps the reference
                    // because the keys now match.
                    Inventarios_Bodegas.Inventarios_MaximosYMinimos.Add(this);
                    IdBodega = Inventarios_Bodegas.IdBodega;
                }
                else if (!skipKeys)
                {
                    IdBodega = null;
                }
            }
        }
        /// <summary>
        /// Mirrors Fixup_Inventarios_Bodegas for lotes: unlink from the old lote, link to the new
        /// one and copy IdLote, or set IdLote to null when the reference is cleared.
        /// </summary>
        private void Fixup_Inventarios_Lotes(Inventarios_Lotes previousValue, bool skipKeys = false)
        {
            if (!IsDeserializing)
            {
                if (previousValue != null && previousValue.Inventarios_MaximosYMinimos.Contains(this))
                {
                    previousValue.Inventarios_MaximosYMinimos.Remove(this);
                }
                if (Inventarios_Lotes != null)
                {
                    Inventarios_Lotes.Inventarios_MaximosYMinimos.Add(this);
                    IdLote = Inventarios_Lotes.IdLote;
                }
                else if (!skipKeys)
                {
                    IdLote = null;
                }
            }
        }
        /// <summary>
        /// There is no else branch here because IdInventario is a non-nullable int: clearing
        /// Inventarios leaves the last IdInventario in place.
        /// </summary>
        private void Fixup_Inventarios(Inventarios previousValue)
        {
            if (!IsDeserializing)
            {
                if (previousValue != null && previousValue.Inventarios_MaximosYMinimos.Contains(this))
                {
                    previousValue.Inventarios_MaximosYMinimos.Remove(this);
                }
                if (Inventarios != null)
                {
                    Inventarios.Inventarios_MaximosYMinimos.Add(this);
                    IdInventario = Inventarios.IdInventario;
                }
            }
        }
    
        /// <summary>
        /// Runs for every change of the Usuarios collection it is attached to, mirroring it onto
        /// each user's Inventarios_MaximosYMinimos collection. An event with both NewItems and
        /// OldItems null, such as a reset, changes nothing on the users.
        /// </summary>
        private void FixupUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Usuarios item in e.NewItems)
                    {
                        // The add is not guarded by Contains, unlike the removal below, so any
                        // duplicate handling depends on the user's collection.
                        item.Inventarios_MaximosYMinimos.Add(this);
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Usuarios item in e.OldItems)
                    {
                        // A user missing this record is skipped, so removing the same user twice
                        // leaves the user's collection unchanged the second time.
                        if (item.Inventarios_MaximosYMinimos.Contains(this))
                        {
                            item.Inventarios_MaximosYMinimos.Remove(this);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
