/*
 * Holds one regime-type record whose scalar setters mark its change tracker Modified and raise
 * PropertyChanged, and whose four child collections keep each child's back-reference in step with
 * membership. Each collection is created lazily or assigned, and in both cases a fixup handler is
 * attached to it; adding or removing a child then sets or clears that child's reference to this
 * instance. The serialization hooks wrap population in a flag that makes every fixup handler
 * return early. Once population ends, change tracking is switched on.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so the cycle from
    /// this object to its children and back is written once rather than endlessly.
    /// </summary>
    [DataContract(IsReference=true)]
    public  class Clientes_TiposRegimen: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    	
        [DataMember]
        public  int IdTipoRegimen
        {
            get { return _IdTipoRegimen; }
            set
            {
                // The comparison stops a repeated assignment of the same value from marking the
                // entity Modified or raising an event; every setter below follows the same rule.
                if (_IdTipoRegimen != value)
                {
                    _IdTipoRegimen = value;
                    OnPropertyChanged("IdTipoRegimen");
                }
            }
        }
        private int _IdTipoRegimen;
    	
        [DataMember]
        public  string NomTipoRegimen
        {
            get { return _NomTipoRegimen; }
            set
            {
                // String inequality compares by value, so a new but equal string is ignored, while
                // null and an empty string count as different.
                if (_NomTipoRegimen != value)
                {
                    _NomTipoRegimen = value;
                    OnPropertyChanged("NomTipoRegimen");
                }
            }
        }
        private string _NomTipoRegimen;
    	
        [DataMember]
        public  bool EsExentoIva
        {
            get { return _EsExentoIva; }
            set
            {
                if (_EsExentoIva != value)
                {
                    _EsExentoIva = value;
                    OnPropertyChanged("EsExentoIva");
                }
            }
        }
        private bool _EsExentoIva;
    	
        [DataMember]
        public  bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;
    	
        [DataMember]
        public  Nullable<int> FeIdTipoRegimenDian
        {
            get { return _FeIdTipoRegimenDian; }
            set
            {
                // Lifted nullable comparison: null to 5 is a change, null to null is not.
                if (_FeIdTipoRegimenDian != value)
                {
                    _FeIdTipoRegimenDian = value;
                    OnPropertyChanged("FeIdTipoRegimenDian");
                }
            }
        }
        private Nullable<int> _FeIdTipoRegimenDian;
    	
        [DataMember]
        public  Nullable<int> FeIdTipoPersonaDian
        {
            get { return _FeIdTipoPersonaDian; }
            set
            {
                if (_FeIdTipoPersonaDian != value)
                {
                    _FeIdTipoPersonaDian = value;
                    OnPropertyChanged("FeIdTipoPersonaDian");
                }
            }
        }
        private Nullable<int> _FeIdTipoPersonaDian;
    	
        [DataMember]
        public  Nullable<int> TipoRegDian
        {
            get { return _TipoRegDian; }
            set
            {
                if (_TipoRegDian != value)
                {
                    _TipoRegDian = value;
                    OnPropertyChanged("TipoRegDian");
                }
            }
        }
        private Nullable<int> _TipoRegDian;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public  TrackableCollection<Clientes> Clientes
        {
            get
            {
                // The getter never returns null: a missing collection is created empty and hooked
                // up on first read, without calling OnPropertyChanged.
                if (_Clientes == null)
                {
                    _Clientes = new TrackableCollection<Clientes>();
                    _Clientes.CollectionChanged += FixupClientes;
                }
                return _Clientes;
            }
            set
            {
                // Assigning the instance already held does nothing. Otherwise the old collection
                // is unhooked first, so its later changes stop rewriting children. Assigning null
                // stores null, and the next read creates a fresh empty collection. Items already
                // inside an assigned collection are not fixed up; only later adds and removes are.
                if (!ReferenceEquals(_Clientes, value))
                {
                    if (_Clientes != null)
                    {
                        _Clientes.CollectionChanged -= FixupClientes;
                    }
                    _Clientes = value;
                    if (_Clientes != null)
                    {
                        _Clientes.CollectionChanged += FixupClientes;
                    }
                    // OnPropertyChanged also moves the entity to Modified unless it is Added or
                    // Deleted.
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _Clientes;
    
        [DataMember]
        public  TrackableCollection<Contabilizaciones_Det> Contabilizaciones_Det
        {
            get
            {
                if (_Contabilizaciones_Det == null)
                {
                    _Contabilizaciones_Det = new TrackableCollection<Contabilizaciones_Det>();
                    _Contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                }
                return _Contabilizaciones_Det;
            }
            set
            {
                if (!ReferenceEquals(_Contabilizaciones_Det, value))
                {
                    if (_Contabilizaciones_Det != null)
                    {
                        _Contabilizaciones_Det.CollectionChanged -= FixupContabilizaciones_Det;
                    }
                    _Contabilizaciones_Det = value;
                    if (_Contabilizaciones_Det != null)
                    {
                        _Contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                    }
                    OnPropertyChanged("Contabilizaciones_Det");
                }
            }
        }
        private TrackableCollection<Contabilizaciones_Det> _Contabilizaciones_Det;
    
        /// <summary>
        /// A second relationship to the same child type; its handler writes Clientes_TiposRegimen1
        /// on each child instead of Clientes_TiposRegimen.
        /// </summary>
        [DataMember]
        public  TrackableCollection<Contabilizaciones_Det> Contabilizaciones_Det1
        {
            get
            {
                if (_Contabilizaciones_Det1 == null)
                {
                    _Contabilizaciones_Det1 = new TrackableCollection<Contabilizaciones_Det>();
                    _Contabilizaciones_Det1.CollectionChanged += FixupContabilizaciones_Det1;
                }
                return _Contabilizaciones_Det1;
            }
            set
            {
                if (!ReferenceEquals(_Contabilizaciones_Det1, value))
                {
                    if (_Contabilizaciones_Det1 != null)
                    {
                        _Contabilizaciones_Det1.CollectionChanged -= FixupContabilizaciones_Det1;
                    }
                    _Contabilizaciones_Det1 = value;
                    if (_Contabilizaciones_Det1 != null)
                    {
                        _Contabilizaciones_Det1.CollectionChanged += FixupContabilizaciones_Det1;
                    }
                    OnPropertyChanged("Contabilizaciones_Det1");
                }
            }
        }
        private TrackableCollection<Contabilizaciones_Det> _Contabilizaciones_Det1;
    
        [DataMember]
        public  TrackableCollection<Empresas> Empresas
        {
            get
            {
                if (_Empresas == null)
                {
                    _Empresas = new TrackableCollection<Empresas>();
                    _Empresas.CollectionChanged += FixupEmpresas;
                }
                return _Empresas;
            }
            set
            {
                if (!ReferenceEquals(_Empresas, value))
                {
                    if (_Empresas != null)
                    {
                        _Empresas.CollectionChanged -= FixupEmpresas;
                    }
                    _Empresas = value;
                    if (_Empresas != null)
                    {
                        _Empresas.CollectionChanged += FixupEmpresas;
                    }
                    OnPropertyChanged("Empresas");
                }
            }
        }
        private TrackableCollection<Empresas> _Empresas;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are left as they are, because they already dictate what persistence
        /// must do; any other state becomes Modified. For example, a new entity in Added stays
        /// Added after NomTipoRegimen is set. Reading ChangeTracker here creates a tracker if none
        /// exists, and this method itself does not check ChangeTrackingEnabled.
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
        /// Explicit implementation: a handler can only be attached through an
        /// INotifyPropertyChanged reference, and it is stored in the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the entity so its tracking state travels with it. The setter accepts
        /// null, and the next read then creates a new tracker.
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
        private bool _isDeserializing;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get { return _isDeserializing; } private set { _isDeserializing = value; } }
    	
        /// <summary>
        /// The serializer calls this before any member is filled, so collections populated during
        /// loading do not trigger fixup rewrites of child references.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    	
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag first means edits made after loading go through fixup again;
            // tracking is turned on only once the graph is complete.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Added children are pointed at this instance. A removed child is cleared only if it still
        /// points here, so a child moved from A to B keeps B: B's add has already set it before A's
        /// remove is handled.
        /// </summary>
        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While loading, both sides of each relationship come from the serialized data, so no
            // fixup is done.
            if (IsDeserializing)
            {
                return;
            }
    
            // An event that carries no item lists, such as a Reset, changes no child.
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.Clientes_TiposRegimen = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_TiposRegimen, this))
                    {
                        item.Clientes_TiposRegimen = null;
                    }
                }
            }
    
        }
    
        /// <summary>
        /// Same add and remove rules as FixupClientes, applied to Contabilizaciones_Det through its
        /// Clientes_TiposRegimen reference.
        /// </summary>
        private void FixupContabilizaciones_Det(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contabilizaciones_Det item in e.NewItems)
                {
                    item.Clientes_TiposRegimen = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contabilizaciones_Det item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_TiposRegimen, this))
                    {
                        item.Clientes_TiposRegimen = null;
                    }
                }
            }
    
        }
    
        /// <summary>
        /// Same rules, but against the Clientes_TiposRegimen1 reference, so the two
        /// Contabilizaciones_Det relationships never overwrite each other.
        /// </summary>
        private void FixupContabilizaciones_Det1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contabilizaciones_Det item in e.NewItems)
                {
                    item.Clientes_TiposRegimen1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contabilizaciones_Det item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_TiposRegimen1, this))
                    {
                        item.Clientes_TiposRegimen1 = null;
                    }
                }
            }
    
        }
    
        /// <summary>
        /// Same rules for Empresas children and their Clientes_TiposRegimen reference.
        /// </summary>
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresas item in e.NewItems)
                {
                    item.Clientes_TiposRegimen = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_TiposRegimen, this))
                    {
                        item.Clientes_TiposRegimen = null;
                    }
                }
            }
    
        }

        #endregion

    }
    
}
