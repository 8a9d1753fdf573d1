/*
 * Defines two shapes of a provider-state record for electronic invoicing. The first is a WCF
 * data-contract entity that tracks its own changes and keeps both ends of its relationships in
 * step. Its setters raise OnPropertyChanged, which marks the shared ChangeTracker as modified. Its
 * navigation setters and collection handlers run fixup methods that mirror each link on the other
 * side and copy the provider key. The flag IsDeserializing turns that fixup off while the
 * serializer rebuilds the object. The second, the NoRef class, carries the same data as plain
 * auto-properties with no tracking or fixup.
 */
namespace Lansazo.DataAccess
{
    using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;

    #region FacturacionElectronica_Proveedores_Estados
    
    // FacturacionElectronica_Proveedores_Estados
    [DataContract(IsReference=true)]
    public  partial class FacturacionElectronica_Proveedores_Estados: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public  int IdEstado
        {
            get { return _idEstado; }
            set
            {
                // Each setter returns without side effects when the value is unchanged, so
                // rewriting the same value neither notifies listeners nor marks the entity
                // modified.
                if (_idEstado != value)
                {
                    _idEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        private int _idEstado;
    
        [DataMember]
        public  int IdProveedor
        {
            get { return _idProveedor; }
            set
            {
                if (_idProveedor != value)
                {
                    // While deserializing, the key and the navigation arrive separately in either
                    // order. Skipping the check here keeps a restored navigation from being
                    // cleared before its key is set.
                    if (!IsDeserializing)
                    {
                        // The navigation is dropped when its key disagrees with the new value. For
                        // example, with a linked provider whose IdProveedor is 7, setting 9 nulls
                        // the navigation and stores 9, while setting 7 leaves the link in place.
                        if (FacturacionElectronica_Proveedores != null && FacturacionElectronica_Proveedores.IdProveedor != value)
                        {
                            FacturacionElectronica_Proveedores = null;
                        }
                    }
                    _idProveedor = value;
                    OnPropertyChanged("IdProveedor");
                }
            }
        }
        private int _idProveedor;
    
        [DataMember]
        public  string CodEstado
        {
            get { return _codEstado; }
            set
            {
                if (_codEstado != value)
                {
                    _codEstado = value;
                    OnPropertyChanged("CodEstado");
                }
            }
        }
        private string _codEstado;
    
        [DataMember]
        public  string NomEstado
        {
            get { return _nomEstado; }
            set
            {
                if (_nomEstado != value)
                {
                    _nomEstado = value;
                    OnPropertyChanged("NomEstado");
                }
            }
        }
        private string _nomEstado;
    
        [DataMember]
        public  string DescripcionEstado
        {
            get { return _descripcionEstado; }
            set
            {
                if (_descripcionEstado != value)
                {
                    _descripcionEstado = value;
                    OnPropertyChanged("DescripcionEstado");
                }
            }
        }
        private string _descripcionEstado;
    
        [DataMember]
        public  bool EsEstadoDian
        {
            get { return _esEstadoDian; }
            set
            {
                if (_esEstadoDian != value)
                {
                    _esEstadoDian = value;
                    OnPropertyChanged("EsEstadoDian");
                }
            }
        }
        private bool _esEstadoDian;
    
        [DataMember]
        public  bool EsModificado
        {
            get { return _esModificado; }
            set
            {
                if (_esModificado != value)
                {
                    _esModificado = value;
                    OnPropertyChanged("EsModificado");
                }
            }
        }
        private bool _esModificado;
    
        [DataMember]
        public  Nullable<short> AparienciaEnvio
        {
            get { return _aparienciaEnvio; }
            set
            {
                if (_aparienciaEnvio != value)
                {
                    _aparienciaEnvio = value;
                    OnPropertyChanged("AparienciaEnvio");
                }
            }
        }
        private Nullable<short> _aparienciaEnvio;
    
        [DataMember]
        public  bool EsEnviado
        {
            get { return _esEnviado; }
            set
            {
                if (_esEnviado != value)
                {
                    _esEnviado = value;
                    OnPropertyChanged("EsEnviado");
                }
            }
        }
        private bool _esEnviado;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public  FacturacionElectronica_Proveedores FacturacionElectronica_Proveedores
        {
            get { return _facturacionElectronica_Proveedores; }
            set
            {
                // The setter compares by reference, so assigning a different object with equal
                // data still counts as a change and runs the fixup.
                if (!ReferenceEquals(_facturacionElectronica_Proveedores, value))
                {
                    var previousValue = _facturacionElectronica_Proveedores;
                    // The field is stored before the fixup runs because the fixup reads the new
                    // parent through the property and gets only the old one as an argument.
                    _facturacionElectronica_Proveedores = value;
                    FixupFacturacionElectronica_Proveedores(previousValue);
                    OnPropertyChanged("FacturacionElectronica_Proveedores");
                }
            }
        }
        private FacturacionElectronica_Proveedores _facturacionElectronica_Proveedores;
    
        [DataMember]
        public  TrackableCollection<Encabezados> Encabezados
        {
            // The collection is created on first read and subscribed to FixupEncabezados at once,
            // so items added through the getter are linked back to this entity.
            get
            {
                if (_encabezados == null)
                {
                    _encabezados = new TrackableCollection<Encabezados>();
                    _encabezados.CollectionChanged += FixupEncabezados;
                }
                return _encabezados;
            }
            set
            {
                // Replacing the collection unhooks the old one first, so edits to a detached
                // collection no longer change the back-references of its items.
                if (!ReferenceEquals(_encabezados, value))
                {
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _encabezados = value;
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _encabezados;
    
        [DataMember]
        public  TrackableCollection<Encabezados> Encabezados1
        {
            get
            {
                if (_encabezados1 == null)
                {
                    _encabezados1 = new TrackableCollection<Encabezados>();
                    _encabezados1.CollectionChanged += FixupEncabezados1;
                }
                return _encabezados1;
            }
            set
            {
                if (!ReferenceEquals(_encabezados1, value))
                {
                    if (_encabezados1 != null)
                    {
                        _encabezados1.CollectionChanged -= FixupEncabezados1;
                    }
                    _encabezados1 = value;
                    if (_encabezados1 != null)
                    {
                        _encabezados1.CollectionChanged += FixupEncabezados1;
                    }
                    OnPropertyChanged("Encabezados1");
                }
            }
        }
        private TrackableCollection<Encabezados> _encabezados1;

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// The event is private and is exposed only through the explicit INotifyPropertyChanged
        /// implementation below, so code must cast to the interface to subscribe.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChanged;
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // States Added and Deleted are kept as they are, since a new or removed entity stays
            // so after an edit. Any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is read after the tracker is updated, so subscribers see the new state
            // when notified.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access. Setting it to null is allowed, and the
                // next read then creates a new empty tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// This flag is true only between the two serialization callbacks below. It makes both
        /// fixups and the key-mismatch check in IdProveedor skip their work.
        /// </summary>
        protected Boolean IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is switched on only once deserialization is done, so the
            // deserialized entity starts its tracking from this point.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        private void FixupFacturacionElectronica_Proveedores(FacturacionElectronica_Proveedores previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The entity is removed from the previous provider's collection only if it is there,
            // so a Remove call is never made for an absent item.
            if (previousValue != null && previousValue.FacturacionElectronica_Proveedores_Estados.Contains(this))
            {
                previousValue.FacturacionElectronica_Proveedores_Estados.Remove(this);
            }
    
            if (FacturacionElectronica_Proveedores != null)
            {
                // The entity is added to the new provider's collection, and the key is then copied
                // from it. Because the key then matches, the IdProveedor setter keeps the
                // navigation just assigned.
                FacturacionElectronica_Proveedores.FacturacionElectronica_Proveedores_Estados.Add(this);
                IdProveedor = FacturacionElectronica_Proveedores.IdProveedor;
            }
        }
    
        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems and OldItems can each be null depending on the kind of collection change,
            // so each list is checked before it is walked.
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    // Every added item is pointed back at this entity, so the collection and the
                    // item's reference agree.
                    item.FacturacionElectronica_Proveedores_Estados = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here. An item already
                    // moved to another entity keeps its new reference.
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores_Estados, this))
                    {
                        item.FacturacionElectronica_Proveedores_Estados = null;
                    }
                }
            }
        }

        private void FixupEncabezados1(object sender, NotifyCollectionChangedEventArgs e)
        {
            // This mirrors FixupEncabezados for the second relationship and follows the same null
            // checks and the same ownership check on removal.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores_Estados1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores_Estados1, this))
                    {
                        item.FacturacionElectronica_Proveedores_Estados1 = null;
                    }
                }
            }
        }

        #endregion

    }
    
    #endregion


    #region FacturacionElectronica_Proveedores_Estados_NoRef
    
    // FacturacionElectronica_Proveedores_Estados (No Reference to Graph)
    public partial class FacturacionElectronica_Proveedores_Estados_NoRef
    {
        #region Primitive Properties
    
        public  int IdEstado
        {
            get;
            set;
        }
    
        public  int IdProveedor
        {
            get;
            set;
        }
    
        public  string CodEstado
        {
            get;
            set;
        }
    
        public  string NomEstado
        {
            get;
            set;
        }
    
        public  string DescripcionEstado
        {
            get;
            set;
        }
    
        public  bool EsEstadoDian
        {
            get;
            set;
        }
    
        public  bool EsModificado
        {
            get;
            set;
        }
    
        public  Nullable<short> AparienciaEnvio
        {
            get;
            set;
        }
    
        public  bool EsEnviado
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The navigation members are virtual. Unlike the tracked entity, the collections are not
        /// created on first read and stay null until assigned.
        /// </summary>
        public virtual FacturacionElectronica_Proveedores_NoRef FacturacionElectronica_Proveedores
        {
            get;
            set;
        }
    
        public virtual ICollection<Encabezados_NoRef> Encabezados
        {
            get;
            set;
        }
    
        public virtual ICollection<Encabezados_NoRef> Encabezados1
        {
            get;
            set;
        }

        #endregion

    }
    
    #endregion

}
