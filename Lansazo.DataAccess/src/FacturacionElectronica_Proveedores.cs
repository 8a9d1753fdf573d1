/*
 * Keeps an in-memory provider record (an Id, a name and an active flag) consistent with seven
 * collections of related objects, and records its own edit state for change tracking. Each scalar
 * or collection setter ends in OnPropertyChanged, which moves ChangeTracker to Modified unless the
 * object is Added or Deleted, then raises PropertyChanged. Each collection is subscribed to a
 * Fixup handler. When items are added, the handler points their matching back-reference at this
 * object, and when items are removed, it clears that back-reference. Around data-contract
 * deserialization, IsDeserializing switches the fixups off, and once the object is complete,
 * change tracking is turned on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the serializer write shared instances once and refer to them
    /// afterwards, so the cyclic links between this object and the items in its collections survive
    /// a round trip.
    /// </summary>
    [DataContract(IsReference=true)]
    public class FacturacionElectronica_Proveedores : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for IdProveedor; no value outside the int range is rejected.
        /// </summary>
        private int _IdProveedor;
        private string _NomProveedor;
        private bool _EsActivo;
        /// <summary>
        /// Collection backing fields stay null until first read or assignment, and each non-null
        /// one has exactly one Fixup handler attached by its property.
        /// </summary>
        private TrackableCollection<FacturacionElectronica_Conceptos_Documentos> _FacturacionElectronica_Conceptos_Documentos;
        private TrackableCollection<Empresas> _Empresas;
        private TrackableCollection<FacturacionElectronica_Proveedores_Estados> _FacturacionElectronica_Proveedores_Estados;
        private TrackableCollection<Encabezados> _Encabezados;
        /// <summary>
        /// Empresas, Empresas1, Empresas2 and Empresas21 hold the same item type, but each fixup
        /// sets a different back-reference on the item (FacturacionElectronica_Proveedores, ...1,
        /// ...2 or ...21), so one Empresas instance can sit in several of them.
        /// </summary>
        private TrackableCollection<Empresas> _Empresas1;
        private TrackableCollection<Empresas> _Empresas2;
        private TrackableCollection<Empresas> _Empresas21;
        /// <summary>
        /// Created lazily by ChangeTracker; it may also be replaced, or set to null, from outside.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Nothing is initialised here because every collection and the change tracker are built on
        /// first access, which also covers deserialization paths that skip constructors.
        /// </summary>
        public FacturacionElectronica_Proveedores()
        {
        }


        #region Primitive Properties
    
        [DataMember]
        public int IdProveedor
        {
            get
            {
                return _IdProveedor;
            }
            set
            {
                // The equality guard keeps an assignment of the current value from raising
                // PropertyChanged or moving the object to Modified.
                if (_IdProveedor != value)
                {
                    _IdProveedor = value;
                    OnPropertyChanged("IdProveedor");
                }
            }
        }

        [DataMember]
        public string NomProveedor
        {
            get
            {
                return _NomProveedor;
            }
            set
            {
                // String != compares contents, so assigning a different string instance with the
                // same text is ignored.
                if (_NomProveedor != value)
                {
                    _NomProveedor = value;
                    OnPropertyChanged("NomProveedor");
                }
            }
        }

        [DataMember]
        public bool EsActivo
        {
            get
            {
                return _EsActivo;
            }
            set
            {
                // Setting false on a new object is also a no-op, since the field already defaults
                // to false.
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<FacturacionElectronica_Conceptos_Documentos> FacturacionElectronica_Conceptos_Documentos
        {
            // Reading the property never returns null: a missing collection is created and wired
            // to its fixup before being returned.
            get
            {
                if (_FacturacionElectronica_Conceptos_Documentos == null)
                {
                    _FacturacionElectronica_Conceptos_Documentos = new TrackableCollection<FacturacionElectronica_Conceptos_Documentos>();
                    _FacturacionElectronica_Conceptos_Documentos.CollectionChanged += FixupFacturacionElectronica_Conceptos_Documentos;
                }
                return _FacturacionElectronica_Conceptos_Documentos;
            }
            set
            {
                // Reference comparison means assigning the same collection instance again neither
                // re-subscribes the handler nor marks the object Modified.
                if (!ReferenceEquals(_FacturacionElectronica_Conceptos_Documentos, value))
                {
                    // The old collection is unhooked first so that later edits to it no longer
                    // rewrite back-references to this object.
                    if (_FacturacionElectronica_Conceptos_Documentos != null)
                    {
                        _FacturacionElectronica_Conceptos_Documentos.CollectionChanged -= FixupFacturacionElectronica_Conceptos_Documentos;
                    }
                    _FacturacionElectronica_Conceptos_Documentos = value;
                    // Items already inside the assigned collection raise no CollectionChanged, so
                    // their back-references are left as they were; only later adds and removes are
                    // fixed up.
                    if (_FacturacionElectronica_Conceptos_Documentos != null)
                    {
                        _FacturacionElectronica_Conceptos_Documentos.CollectionChanged += FixupFacturacionElectronica_Conceptos_Documentos;
                    }
                    // Replacing a whole collection counts as an edit, so a loaded object becomes
                    // Modified here.
                    OnPropertyChanged("FacturacionElectronica_Conceptos_Documentos");
                }
            }
        }

        /// <summary>
        /// Assigning null is allowed; the next get then supplies a fresh empty collection with its
        /// handler attached.
        /// </summary>
        [DataMember]
        public TrackableCollection<Empresas> Empresas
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

        [DataMember]
        public TrackableCollection<FacturacionElectronica_Proveedores_Estados> FacturacionElectronica_Proveedores_Estados
        {
            get
            {
                if (_FacturacionElectronica_Proveedores_Estados == null)
                {
                    _FacturacionElectronica_Proveedores_Estados = new TrackableCollection<FacturacionElectronica_Proveedores_Estados>();
                    _FacturacionElectronica_Proveedores_Estados.CollectionChanged += FixupFacturacionElectronica_Proveedores_Estados;
                }
                return _FacturacionElectronica_Proveedores_Estados;
            }
            set
            {
                if (!ReferenceEquals(_FacturacionElectronica_Proveedores_Estados, value))
                {
                    if (_FacturacionElectronica_Proveedores_Estados != null)
                    {
                        _FacturacionElectronica_Proveedores_Estados.CollectionChanged -= FixupFacturacionElectronica_Proveedores_Estados;
                    }
                    _FacturacionElectronica_Proveedores_Estados = value;
                    if (_FacturacionElectronica_Proveedores_Estados != null)
                    {
                        _FacturacionElectronica_Proveedores_Estados.CollectionChanged += FixupFacturacionElectronica_Proveedores_Estados;
                    }
                    OnPropertyChanged("FacturacionElectronica_Proveedores_Estados");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (_Encabezados == null)
                {
                    _Encabezados = new TrackableCollection<Encabezados>();
                    _Encabezados.CollectionChanged += FixupEncabezados;
                }
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _Encabezados = value;
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Empresas> Empresas1
        {
            get
            {
                if (_Empresas1 == null)
                {
                    _Empresas1 = new TrackableCollection<Empresas>();
                    _Empresas1.CollectionChanged += FixupEmpresas1;
                }
                return _Empresas1;
            }
            set
            {
                if (!ReferenceEquals(_Empresas1, value))
                {
                    if (_Empresas1 != null)
                    {
                        _Empresas1.CollectionChanged -= FixupEmpresas1;
                    }
                    _Empresas1 = value;
                    if (_Empresas1 != null)
                    {
                        _Empresas1.CollectionChanged += FixupEmpresas1;
                    }
                    OnPropertyChanged("Empresas1");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Empresas> Empresas2
        {
            get
            {
                if (_Empresas2 == null)
                {
                    _Empresas2 = new TrackableCollection<Empresas>();
                    _Empresas2.CollectionChanged += FixupEmpresas2;
                }
                return _Empresas2;
            }
            set
            {
                if (!ReferenceEquals(_Empresas2, value))
                {
                    if (_Empresas2 != null)
                    {
                        _Empresas2.CollectionChanged -= FixupEmpresas2;
                    }
                    _Empresas2 = value;
                    if (_Empresas2 != null)
                    {
                        _Empresas2.CollectionChanged += FixupEmpresas2;
                    }
                    OnPropertyChanged("Empresas2");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Empresas> Empresas21
        {
            get
            {
                if (_Empresas21 == null)
                {
                    _Empresas21 = new TrackableCollection<Empresas>();
                    _Empresas21.CollectionChanged += FixupEmpresas21;
                }
                return _Empresas21;
            }
            set
            {
                if (!ReferenceEquals(_Empresas21, value))
                {
                    if (_Empresas21 != null)
                    {
                        _Empresas21.CollectionChanged -= FixupEmpresas21;
                    }
                    _Empresas21 = value;
                    if (_Empresas21 != null)
                    {
                        _Empresas21.CollectionChanged += FixupEmpresas21;
                    }
                    OnPropertyChanged("Empresas21");
                }
            }
        }

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
    
        /// <summary>
        /// Every setter in the class calls this with an explicit name; CallerMemberName only fills
        /// in the caller's name when the argument is omitted.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            // An Added or Deleted object keeps its state, because being new or removed outranks
            // being edited; any other state becomes Modified. For example, editing NomProveedor on
            // a Deleted object leaves it Deleted.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The state change above happens even when nobody is subscribed.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is exposed only through the interface, so code must cast to
        /// INotifyPropertyChanged to subscribe; it is forwarded to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Not marked DataMember, so subscribers are not carried through serialization.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        /// <summary>
        /// Serialized with the object so that its tracking state travels with it; the getter's lazy
        /// creation means callers never receive null.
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
            set
            {
                // No null check: a null assigned here is replaced by a new tracker on the next
                // read.
                _changeTracker = value;
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; every fixup handler
        /// tests it before doing anything.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        #endregion

        /// <summary>
        /// Called by the serializer before members are filled in, so collection adds made while the
        /// graph is rebuilt skip the fixups.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, so any fixup triggered after this point runs normally.
            IsDeserializing = false;
            // Tracking is switched on only once the graph is fully restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }


        #region Association Fixup
    
        /// <summary>
        /// Runs on every CollectionChanged of its collection and mirrors membership into each
        /// item's FacturacionElectronica_Proveedores reference.
        /// </summary>
        private void FixupFacturacionElectronica_Conceptos_Documentos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, back-references come from the serialized data itself, so
            // reassigning them here is skipped.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for notifications with no added items, such as a plain removal, so
            // each list is checked separately; a replace carries both lists and runs both loops.
            if (e.NewItems != null)
            {
                // Each added item is pointed at this object even if it already belonged to another
                // provider.
                foreach (FacturacionElectronica_Conceptos_Documentos item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FacturacionElectronica_Conceptos_Documentos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared. If an item was
                    // reassigned to provider B before being removed from this collection, it stays
                    // with B.
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores, this))
                    {
                        item.FacturacionElectronica_Proveedores = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Empresas, writing the item's FacturacionElectronica_Proveedores
        /// reference, which is the same property that the Conceptos, Estados and Encabezados fixups
        /// set on their own item types.
        /// </summary>
        private void FixupEmpresas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresas item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores, this))
                    {
                        item.FacturacionElectronica_Proveedores = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove mirroring for the FacturacionElectronica_Proveedores_Estados
        /// collection.
        /// </summary>
        private void FixupFacturacionElectronica_Proveedores_Estados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FacturacionElectronica_Proveedores_Estados item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FacturacionElectronica_Proveedores_Estados item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores, this))
                    {
                        item.FacturacionElectronica_Proveedores = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove mirroring for the Encabezados collection.
        /// </summary>
        private void FixupEncabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores, this))
                    {
                        item.FacturacionElectronica_Proveedores = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Differs from FixupEmpresas only in the item property it maintains,
        /// FacturacionElectronica_Proveedores1, which keeps Empresas1 membership separate from
        /// Empresas membership.
        /// </summary>
        private void FixupEmpresas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresas item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores1, this))
                    {
                        item.FacturacionElectronica_Proveedores1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Empresas2 membership in step with each item's FacturacionElectronica_Proveedores2
        /// reference.
        /// </summary>
        private void FixupEmpresas2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresas item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores2 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores2, this))
                    {
                        item.FacturacionElectronica_Proveedores2 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Empresas21 membership in step with each item's
        /// FacturacionElectronica_Proveedores21 reference; removal clears that reference only when
        /// it still points to this object.
        /// </summary>
        private void FixupEmpresas21(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresas item in e.NewItems)
                {
                    item.FacturacionElectronica_Proveedores21 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturacionElectronica_Proveedores21, this))
                    {
                        item.FacturacionElectronica_Proveedores21 = null;
                    }
                }
            }
        }

        #endregion
    }
}
