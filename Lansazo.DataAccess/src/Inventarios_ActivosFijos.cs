/*
 * Holds one fixed-asset inventory record as a self-tracking, DataContract-serializable entity. It
 * has scalar columns for serials, insurance, warranty and paired GAAP/IFRS valuation, useful-life
 * and method data, plus navigation references to related entities and a child collection of assets
 * that point back to this one. Each setter that really changes a value calls OnPropertyChanged,
 * which marks the ChangeTracker Modified (unless Added or Deleted) and raises PropertyChanged. Key
 * setters drop a loaded navigation reference whose key no longer matches. Navigation setters run a
 * Fixup method that moves this entity from the old related object's collection to the new one and
 * copies the new key back. The IsDeserializing flag, set and cleared by the serialization
 * callbacks, suspends both kinds of synchronisation while a graph is being read.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each object once and refer to it
    /// afterwards. That lets this graph round-trip even though it has back-references: the
    /// self-referencing parent/child pair and the related entities' collections that contain this
    /// instance. Without it such cycles could not be serialized.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Inventarios_ActivosFijos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for IdInventario; FixupInventarios copies it from the one-to-one
        /// Inventarios object when that reference is set.
        /// </summary>
        private int _IdInventario;
        private string _Serial1;
        private string _Serial2;
        /// <summary>
        /// Backing fields for nullable foreign keys; each of these has a navigation property whose
        /// Fixup keeps the key equal to the related object's id.
        /// </summary>
        private Nullable<int> _IdCentroCosto;
        private Nullable<int> _IdEmpresa;
        private Nullable<int> _IdClienteEncargado;
        private bool _EsHipoteca;
        private Nullable<System.DateTime> _SeguroVence;
        private string _SeguroNumero;
        /// <summary>
        /// SeguroIdEmpresa has no navigation property here, so changing it never touches Empresas
        /// or any collection.
        /// </summary>
        private Nullable<int> _SeguroIdEmpresa;
        private Nullable<System.DateTime> _GarantiaVence;
        private string _GarantiaDescrip;
        /// <summary>
        /// GAAP and IFRS values are stored side by side as independent pairs; nothing in this class
        /// derives one from the other.
        /// </summary>
        private Nullable<decimal> _ValorCompraGAAP;
        private Nullable<decimal> _ValorCompraIFRS;
        private Nullable<decimal> _ValorRescateGAAP;
        private Nullable<decimal> _ValorRescateIFRS;
        private Nullable<int> _IdAgrupAF;
        /// <summary>
        /// Useful-life values are short?, unlike the int? unit ids that accompany them.
        /// </summary>
        private Nullable<short> _VidaUtilGAAP;
        private Nullable<short> _VidaUtilIFRS;
        private Nullable<int> _IdUnidadVUGAAP;
        private Nullable<int> _IdUnidadVUIFRS;
        private Nullable<System.DateTime> _FechaIniGAAP;
        private Nullable<System.DateTime> _FechaIniIFRS;
        /// <summary>
        /// Key of the parent asset in the self-reference; kept in step with
        /// Inventarios_ActivosFijos2, whose children appear in Inventarios_ActivosFijos1.
        /// </summary>
        private Nullable<int> _IdInventario2;
        private Nullable<int> _IdMetodoGAAP;
        private Nullable<int> _IdMetodoIFRS;
        private Nullable<decimal> _CapacidadProdGAAP;
        private Nullable<decimal> _CapacidadProdIFRS;
        private Nullable<int> _IdBodega;
        [DataMember]
        public int IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                // The equality check keeps a same-value assignment from marking the entity
                // Modified or raising PropertyChanged.
                if (_IdInventario != value)
                {
                    // While a graph is being deserialized, keys and navigations arrive in
                    // arbitrary order, so the mismatch check is skipped to avoid discarding a
                    // reference that is still valid.
                    if (!IsDeserializing)
                    {
                        // A loaded Inventarios whose own key differs from the new value is
                        // detached. For example, with Inventarios.IdInventario = 3 and value 8,
                        // Inventarios becomes null before the field is written.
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
        [DataMember]
        public string Serial1
        {
            get
            {
                return _Serial1;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal string built elsewhere
                // raises no change.
                if (_Serial1 != value)
                {
                    _Serial1 = value;
                    OnPropertyChanged("Serial1");
                }
            }
        }
        [DataMember]
        public string Serial2
        {
            get
            {
                return _Serial2;
            }
            set
            {
                if (_Serial2 != value)
                {
                    _Serial2 = value;
                    OnPropertyChanged("Serial2");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return _IdCentroCosto;
            }
            set
            {
                if (_IdCentroCosto != value)
                {
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted over int?, so setting IdCentroCosto to null
                        // while a CentroCostos with key 7 is loaded counts as a mismatch and
                        // clears the reference.
                        if (CentroCostos != null && CentroCostos.IdCentroCosto != value)
                        {
                            CentroCostos = null;
                        }
                    }
                    // The field is written after any navigation clear-out. Clearing CentroCostos
                    // runs FixupCentroCostos, which sets IdCentroCosto to null through this same
                    // setter. The assignment here then overwrites that with the requested value.
                    _IdCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                if (_IdEmpresa != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Empresas != null && Empresas.IdEmpresa != value)
                        {
                            Empresas = null;
                        }
                    }
                    _IdEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdClienteEncargado
        {
            get
            {
                return _IdClienteEncargado;
            }
            set
            {
                if (_IdClienteEncargado != value)
                {
                    if (!IsDeserializing)
                    {
                        // The local column is IdClienteEncargado, but it is matched against the
                        // related Clientes entity's IdCliente.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _IdClienteEncargado = value;
                    OnPropertyChanged("IdClienteEncargado");
                }
            }
        }
        [DataMember]
        public bool EsHipoteca
        {
            get
            {
                return _EsHipoteca;
            }
            set
            {
                // A plain flag with no related navigation; only change tracking and notification
                // follow from setting it.
                if (_EsHipoteca != value)
                {
                    _EsHipoteca = value;
                    OnPropertyChanged("EsHipoteca");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> SeguroVence
        {
            get
            {
                return _SeguroVence;
            }
            set
            {
                if (_SeguroVence != value)
                {
                    _SeguroVence = value;
                    OnPropertyChanged("SeguroVence");
                }
            }
        }
        [DataMember]
        public string SeguroNumero
        {
            get
            {
                return _SeguroNumero;
            }
            set
            {
                if (_SeguroNumero != value)
                {
                    _SeguroNumero = value;
                    OnPropertyChanged("SeguroNumero");
                }
            }
        }
        [DataMember]
        public Nullable<int> SeguroIdEmpresa
        {
            get
            {
                return _SeguroIdEmpresa;
            }
            set
            {
                // Only tracking and notification happen here, because SeguroIdEmpresa is not
                // linked to the Empresas reference.
                if (_SeguroIdEmpresa != value)
                {
                    _SeguroIdEmpresa = value;
                    OnPropertyChanged("SeguroIdEmpresa");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> GarantiaVence
        {
            get
            {
                return _GarantiaVence;
            }
            set
            {
                if (_GarantiaVence != value)
                {
                    _GarantiaVence = value;
                    OnPropertyChanged("GarantiaVence");
                }
            }
        }
        [DataMember]
        public string GarantiaDescrip
        {
            get
            {
                return _GarantiaDescrip;
            }
            set
            {
                if (_GarantiaDescrip != value)
                {
                    _GarantiaDescrip = value;
                    OnPropertyChanged("GarantiaDescrip");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ValorCompraGAAP
        {
            get
            {
                return _ValorCompraGAAP;
            }
            set
            {
                if (_ValorCompraGAAP != value)
                {
                    _ValorCompraGAAP = value;
                    OnPropertyChanged("ValorCompraGAAP");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ValorCompraIFRS
        {
            get
            {
                return _ValorCompraIFRS;
            }
            set
            {
                if (_ValorCompraIFRS != value)
                {
                    _ValorCompraIFRS = value;
                    OnPropertyChanged("ValorCompraIFRS");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ValorRescateGAAP
        {
            get
            {
                return _ValorRescateGAAP;
            }
            set
            {
                if (_ValorRescateGAAP != value)
                {
                    _ValorRescateGAAP = value;
                    OnPropertyChanged("ValorRescateGAAP");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ValorRescateIFRS
        {
            get
            {
                return _ValorRescateIFRS;
            }
            set
            {
                if (_ValorRescateIFRS != value)
                {
                    _ValorRescateIFRS = value;
                    OnPropertyChanged("ValorRescateIFRS");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdAgrupAF
        {
            get
            {
                return _IdAgrupAF;
            }
            set
            {
                if (_IdAgrupAF != value)
                {
                    if (!IsDeserializing)
                    {
                        // Mirrors the other key setters: a loaded
                        // Inventarios_ActivosFijos_Agrupaciones with a different IdAgrupAF is
                        // dropped.
                        if (Inventarios_ActivosFijos_Agrupaciones != null && Inventarios_ActivosFijos_Agrupaciones.IdAgrupAF != value)
                        {
                            Inventarios_ActivosFijos_Agrupaciones = null;
                        }
                    }
                    _IdAgrupAF = value;
                    OnPropertyChanged("IdAgrupAF");
                }
            }
        }
        [DataMember]
        public Nullable<short> VidaUtilGAAP
        {
            get
            {
                return _VidaUtilGAAP;
            }
            set
            {
                if (_VidaUtilGAAP != value)
                {
                    _VidaUtilGAAP = value;
                    OnPropertyChanged("VidaUtilGAAP");
                }
            }
        }
        [DataMember]
        public Nullable<short> VidaUtilIFRS
        {
            get
            {
                return _VidaUtilIFRS;
            }
            set
            {
                if (_VidaUtilIFRS != value)
                {
                    _VidaUtilIFRS = value;
                    OnPropertyChanged("VidaUtilIFRS");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdUnidadVUGAAP
        {
            get
            {
                return _IdUnidadVUGAAP;
            }
            set
            {
                if (_IdUnidadVUGAAP != value)
                {
                    _IdUnidadVUGAAP = value;
                    OnPropertyChanged("IdUnidadVUGAAP");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdUnidadVUIFRS
        {
            get
            {
                return _IdUnidadVUIFRS;
            }
            set
            {
                if (_IdUnidadVUIFRS != value)
                {
                    _IdUnidadVUIFRS = value;
                    OnPropertyChanged("IdUnidadVUIFRS");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> FechaIniGAAP
        {
            get
            {
                return _FechaIniGAAP;
            }
            set
            {
                if (_FechaIniGAAP != value)
                {
                    _FechaIniGAAP = value;
                    OnPropertyChanged("FechaIniGAAP");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> FechaIniIFRS
        {
            get
            {
                return _FechaIniIFRS;
            }
            set
            {
                if (_FechaIniIFRS != value)
                {
                    _FechaIniIFRS = value;
                    OnPropertyChanged("FechaIniIFRS");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdInventario2
        {
            get
            {
                return _IdInventario2;
            }
            set
            {
                if (_IdInventario2 != value)
                {
                    if (!IsDeserializing)
                    {
                        // Self-reference: the loaded parent asset is dropped when its IdInventario
                        // no longer equals the new IdInventario2.
                        if (Inventarios_ActivosFijos2 != null && Inventarios_ActivosFijos2.IdInventario != value)
                        {
                            Inventarios_ActivosFijos2 = null;
                        }
                    }
                    _IdInventario2 = value;
                    OnPropertyChanged("IdInventario2");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdMetodoGAAP
        {
            get
            {
                return _IdMetodoGAAP;
            }
            set
            {
                if (_IdMetodoGAAP != value)
                {
                    if (!IsDeserializing)
                    {
                        // IdMetodoGAAP is paired with Inventarios_ActivosFijos_Metodos and
                        // IdMetodoIFRS with Inventarios_ActivosFijos_Metodos1; both navigations
                        // have the same type, so the pairing is by property, not by type.
                        if (Inventarios_ActivosFijos_Metodos != null && Inventarios_ActivosFijos_Metodos.IdMetodo != value)
                        {
                            Inventarios_ActivosFijos_Metodos = null;
                        }
                    }
                    _IdMetodoGAAP = value;
                    OnPropertyChanged("IdMetodoGAAP");
                }
            }
        }
        [DataMember]
        public Nullable<int> IdMetodoIFRS
        {
            get
            {
                return _IdMetodoIFRS;
            }
            set
            {
                if (_IdMetodoIFRS != value)
                {
                    if (!IsDeserializing)
                    {
                        // Both checks compare against the related object's IdMetodo, the same key
                        // field used for the GAAP pairing.
                        if (Inventarios_ActivosFijos_Metodos1 != null && Inventarios_ActivosFijos_Metodos1.IdMetodo != value)
                        {
                            Inventarios_ActivosFijos_Metodos1 = null;
                        }
                    }
                    _IdMetodoIFRS = value;
                    OnPropertyChanged("IdMetodoIFRS");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> CapacidadProdGAAP
        {
            get
            {
                return _CapacidadProdGAAP;
            }
            set
            {
                if (_CapacidadProdGAAP != value)
                {
                    _CapacidadProdGAAP = value;
                    OnPropertyChanged("CapacidadProdGAAP");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> CapacidadProdIFRS
        {
            get
            {
                return _CapacidadProdIFRS;
            }
            set
            {
                if (_CapacidadProdIFRS != value)
                {
                    _CapacidadProdIFRS = value;
                    OnPropertyChanged("CapacidadProdIFRS");
                }
            }
        }
        [DataMember]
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
                        // A loaded Inventarios_Bodegas whose IdBodega differs from the new value
                        // is detached before the key is stored.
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
        [DataMember]
        public CentroCostos CentroCostos
        {
            get
            {
                return _CentroCostos;
            }
            set
            {
                // Reference comparison means reassigning the same instance does nothing. In the
                // self-referencing case this ends the loop between this setter and the parent
                // collection's handler.
                if (!ReferenceEquals(_CentroCostos, value))
                {
                    // The field is assigned before the Fixup call so the Fixup, and any handler it
                    // triggers, already sees the new reference while previousValue still names the
                    // old one.
                    var previousValue = _CentroCostos;
                    _CentroCostos = value;
                    FixupCentroCostos(previousValue);
                    OnPropertyChanged("CentroCostos");
                }
            }
        }
        private CentroCostos _CentroCostos;
        [DataMember]
        public Inventarios_ActivosFijos Inventarios_ActivosFijos2
        {
            get
            {
                return _Inventarios_ActivosFijos2;
            }
            set
            {
                // When the parent's Inventarios_ActivosFijos1 handler sets this property back to
                // the same parent, this guard stops the recursion.
                if (!ReferenceEquals(_Inventarios_ActivosFijos2, value))
                {
                    var previousValue = _Inventarios_ActivosFijos2;
                    _Inventarios_ActivosFijos2 = value;
                    // FixupInventarios_ActivosFijos2 moves this asset from the old parent's
                    // children to the new parent's and sets IdInventario2.
                    FixupInventarios_ActivosFijos2(previousValue);
                    OnPropertyChanged("Inventarios_ActivosFijos2");
                }
            }
        }
        private Inventarios_ActivosFijos _Inventarios_ActivosFijos2;
        [DataMember]
        public Inventarios_ActivosFijos_Agrupaciones Inventarios_ActivosFijos_Agrupaciones
        {
            get
            {
                return _Inventarios_ActivosFijos_Agrupaciones;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_ActivosFijos_Agrupaciones, value))
                {
                    var previousValue = _Inventarios_ActivosFijos_Agrupaciones;
                    _Inventarios_ActivosFijos_Agrupaciones = value;
                    // Linking to an Agrupaciones instance adds this asset to that instance's
                    // Inventarios_ActivosFijos collection and copies its IdAgrupAF.
                    FixupInventarios_ActivosFijos_Agrupaciones(previousValue);
                    OnPropertyChanged("Inventarios_ActivosFijos_Agrupaciones");
                }
            }
        }
        private Inventarios_ActivosFijos_Agrupaciones _Inventarios_ActivosFijos_Agrupaciones;
        [DataMember]
        public Inventarios_ActivosFijos_Metodos Inventarios_ActivosFijos_Metodos
        {
            get
            {
                return _Inventarios_ActivosFijos_Metodos;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_ActivosFijos_Metodos, value))
                {
                    var previousValue = _Inventarios_ActivosFijos_Metodos;
                    _Inventarios_ActivosFijos_Metodos = value;
                    // The GAAP method reference registers this asset in the related object's
                    // Inventarios_ActivosFijos collection.
                    FixupInventarios_ActivosFijos_Metodos(previousValue);
                    OnPropertyChanged("Inventarios_ActivosFijos_Metodos");
                }
            }
        }
        private Inventarios_ActivosFijos_Metodos _Inventarios_ActivosFijos_Metodos;
        [DataMember]
        public Inventarios_ActivosFijos_Metodos Inventarios_ActivosFijos_Metodos1
        {
            get
            {
                return _Inventarios_ActivosFijos_Metodos1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_ActivosFijos_Metodos1, value))
                {
                    var previousValue = _Inventarios_ActivosFijos_Metodos1;
                    _Inventarios_ActivosFijos_Metodos1 = value;
                    // The IFRS method reference uses the related object's
                    // Inventarios_ActivosFijos1 collection instead, so one method object can hold
                    // this asset in both roles.
                    FixupInventarios_ActivosFijos_Metodos1(previousValue);
                    OnPropertyChanged("Inventarios_ActivosFijos_Metodos1");
                }
            }
        }
        private Inventarios_ActivosFijos_Metodos _Inventarios_ActivosFijos_Metodos1;
        [DataMember]
        public Inventarios_Bodegas Inventarios_Bodegas
        {
            get
            {
                return _Inventarios_Bodegas;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Bodegas, value))
                {
                    var previousValue = _Inventarios_Bodegas;
                    _Inventarios_Bodegas = value;
                    FixupInventarios_Bodegas(previousValue);
                    OnPropertyChanged("Inventarios_Bodegas");
                }
            }
        }
        private Inventarios_Bodegas _Inventarios_Bodegas;
        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return _Clientes;
            }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _Clientes;
        [DataMember]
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
                    // Inventarios is a one-to-one link: FixupInventarios sets a single
                    // back-reference on the related object instead of adding to a collection.
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _Inventarios;
        [DataMember]
        public Empresas Empresas
        {
            get
            {
                return _Empresas;
            }
            set
            {
                if (!ReferenceEquals(_Empresas, value))
                {
                    var previousValue = _Empresas;
                    _Empresas = value;
                    FixupEmpresas(previousValue);
                    OnPropertyChanged("Empresas");
                }
            }
        }
        private Empresas _Empresas;
        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos1
        {
            get
            {
                // The child collection is created lazily and subscribed to
                // FixupInventarios_ActivosFijos1 in the same step, so every collection this getter
                // returns has the handler attached.
                if (_Inventarios_ActivosFijos1 == null)
                {
                    _Inventarios_ActivosFijos1 = new TrackableCollection<Inventarios_ActivosFijos>();
                    _Inventarios_ActivosFijos1.CollectionChanged += FixupInventarios_ActivosFijos1;
                }
                return _Inventarios_ActivosFijos1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_ActivosFijos1, value))
                {
                    // The handler is moved from the old collection to the new one. That way later
                    // changes to a discarded collection no longer reparent its items.
                    if (_Inventarios_ActivosFijos1 != null)
                    {
                        _Inventarios_ActivosFijos1.CollectionChanged -= FixupInventarios_ActivosFijos1;
                    }
                    // The setter does not walk the items already in the assigned collection, so
                    // their Inventarios_ActivosFijos2 is left as it was; only later adds and
                    // removes are fixed up.
                    _Inventarios_ActivosFijos1 = value;
                    // When null is assigned, nothing is subscribed, and the next read of the
                    // getter creates a fresh empty collection.
                    if (_Inventarios_ActivosFijos1 != null)
                    {
                        _Inventarios_ActivosFijos1.CollectionChanged += FixupInventarios_ActivosFijos1;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos1");
                }
            }
        }
        private TrackableCollection<Inventarios_ActivosFijos> _Inventarios_ActivosFijos1;
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted take precedence over Modified. A new entity edited before saving
            // stays Added, and a deleted one is not revived by a late property change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // PropertyChanged is raised only when someone has subscribed through the explicit
            // interface event.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The event is implemented explicitly, so callers must go through INotifyPropertyChanged
        /// to subscribe; the class itself raises it through _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so OnPropertyChanged can read ChangeTracker.State on a new
                // entity without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // Assigning null is allowed; the next get then creates a fresh tracker with
                // default state.
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; key setters and every
        /// Fixup method check it and skip relationship work in that window.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Called by the serializer before any member of this object is read, so the setters
            // that run during reading see the flag set.
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // After the whole object is read, synchronisation resumes and change tracking is
            // switched on for the deserialized entity.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Keeps both sides of the CentroCostos link consistent. Example: moving from cost centre A
        /// to B with IdCentroCosto 7 removes this asset from A.Inventarios_ActivosFijos1, adds it
        /// to B's, then sets IdCentroCosto to 7. The key setter then finds
        /// CentroCostos.IdCentroCosto equal to 7 and keeps the reference.
        /// </summary>
        private void FixupCentroCostos(CentroCostos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards Remove so that an asset already taken out of the old collection is
            // not removed twice.
            if (previousValue != null && previousValue.Inventarios_ActivosFijos1.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos1.Remove(this);
            }
            if (CentroCostos != null)
            {
                CentroCostos.Inventarios_ActivosFijos1.Add(this);
                // The key is copied only after the Add, so the id the related object holds at that
                // moment becomes the stored foreign key.
                IdCentroCosto = CentroCostos.IdCentroCosto;
            }
            else if (skipKeys == false)
            {
                IdCentroCosto = null;
            }
        }
        /// <summary>
        /// Self-reference fixup. Example: setting Inventarios_ActivosFijos2 to parent P with
        /// IdInventario 5 removes this from the old parent's Inventarios_ActivosFijos1, adds it to
        /// P's, and sets IdInventario2 to 5.
        /// </summary>
        private void FixupInventarios_ActivosFijos2(Inventarios_ActivosFijos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Inventarios_ActivosFijos1.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos1.Remove(this);
            }
            if (Inventarios_ActivosFijos2 != null)
            {
                // If this Add raises CollectionChanged on P, P's FixupInventarios_ActivosFijos1
                // sets this.Inventarios_ActivosFijos2 = P again. That assignment is a no-op
                // because the reference is already P.
                Inventarios_ActivosFijos2.Inventarios_ActivosFijos1.Add(this);
                IdInventario2 = Inventarios_ActivosFijos2.IdInventario;
            }
            else if (skipKeys == false)
            {
                IdInventario2 = null;
            }
        }
        private void FixupInventarios_ActivosFijos_Agrupaciones(Inventarios_ActivosFijos_Agrupaciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removing this asset from the previous grouping's collection keeps a grouping from
            // listing an asset that now belongs to another grouping.
            if (previousValue != null && previousValue.Inventarios_ActivosFijos.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos.Remove(this);
            }
            if (Inventarios_ActivosFijos_Agrupaciones != null)
            {
                Inventarios_ActivosFijos_Agrupaciones.Inventarios_ActivosFijos.Add(this);
                IdAgrupAF = Inventarios_ActivosFijos_Agrupaciones.IdAgrupAF;
            }
            else if (skipKeys == false)
            {
                IdAgrupAF = null;
            }
        }
        private void FixupInventarios_ActivosFijos_Metodos(Inventarios_ActivosFijos_Metodos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Inventarios_ActivosFijos.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos.Remove(this);
            }
            if (Inventarios_ActivosFijos_Metodos != null)
            {
                Inventarios_ActivosFijos_Metodos.Inventarios_ActivosFijos.Add(this);
                // The GAAP method key is taken from the related object's IdMetodo, matching the
                // comparison in the IdMetodoGAAP setter.
                IdMetodoGAAP = Inventarios_ActivosFijos_Metodos.IdMetodo;
            }
            else if (skipKeys == false)
            {
                IdMetodoGAAP = null;
            }
        }
        private void FixupInventarios_ActivosFijos_Metodos1(Inventarios_ActivosFijos_Metodos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Inventarios_ActivosFijos1.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos1.Remove(this);
            }
            if (Inventarios_ActivosFijos_Metodos1 != null)
            {
                Inventarios_ActivosFijos_Metodos1.Inventarios_ActivosFijos1.Add(this);
                // Same as the GAAP case but for the IFRS key and the related object's
                // Inventarios_ActivosFijos1 collection.
                IdMetodoIFRS = Inventarios_ActivosFijos_Metodos1.IdMetodo;
            }
            else if (skipKeys == false)
            {
                IdMetodoIFRS = null;
            }
        }
        private void FixupInventarios_Bodegas(Inventarios_Bodegas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Inventarios_ActivosFijos.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos.Remove(this);
            }
            if (Inventarios_Bodegas != null)
            {
                // Registers this asset in the warehouse's collection and copies IdBodega so key
                // and reference agree.
                Inventarios_Bodegas.Inventarios_ActivosFijos.Add(this);
                IdBodega = Inventarios_Bodegas.IdBodega;
            }
            else if (skipKeys == false)
            {
                IdBodega = null;
            }
        }
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Inventarios_ActivosFijos.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos.Remove(this);
            }
            if (Clientes != null)
            {
                Clientes.Inventarios_ActivosFijos.Add(this);
                // The related Clientes.IdCliente is stored in IdClienteEncargado, the column
                // checked by that key's setter.
                IdClienteEncargado = Clientes.IdCliente;
            }
            else if (skipKeys == false)
            {
                IdClienteEncargado = null;
            }
        }
        /// <summary>
        /// One-to-one fixup with no skipKeys parameter. Clearing Inventarios leaves IdInventario
        /// unchanged; only a non-null Inventarios writes the key.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old Inventarios loses its back-reference only if it still points at this asset,
            // so an object already relinked elsewhere is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Inventarios_ActivosFijos, this))
            {
                previousValue.Inventarios_ActivosFijos = null;
            }
            if (Inventarios != null)
            {
                // The back-reference is a single property, not a collection, so linking replaces
                // whatever asset the related Inventarios pointed to before.
                Inventarios.Inventarios_ActivosFijos = this;
                IdInventario = Inventarios.IdInventario;
            }
        }
        private void FixupEmpresas(Empresas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Inventarios_ActivosFijos.Contains(this))
            {
                previousValue.Inventarios_ActivosFijos.Remove(this);
            }
            if (Empresas != null)
            {
                // Adds this asset to the company's Inventarios_ActivosFijos collection and copies
                // IdEmpresa; clearing Empresas nulls IdEmpresa under the default skipKeys.
                Empresas.Inventarios_ActivosFijos.Add(this);
                IdEmpresa = Empresas.IdEmpresa;
            }
            else if (skipKeys == false)
            {
                IdEmpresa = null;
            }
        }
        /// <summary>
        /// Keeps each child's parent reference in step with membership in this asset's
        /// Inventarios_ActivosFijos1 collection. Added items are pointed at this asset, and removed
        /// items are released only if they still point here.
        /// </summary>
        private void FixupInventarios_ActivosFijos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.NewItems)
                {
                    // Setting the child's parent runs that child's FixupInventarios_ActivosFijos2.
                    // It removes the child from any other parent's collection and sets the child's
                    // IdInventario2 to this asset's IdInventario.
                    item.Inventarios_ActivosFijos2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.OldItems)
                {
                    // When a child moves to another parent, it is removed from this collection
                    // after its reference already names the new parent. This check then keeps the
                    // handler from clearing that new link.
                    if (ReferenceEquals(item.Inventarios_ActivosFijos2, this))
                    {
                        item.Inventarios_ActivosFijos2 = null;
                    }
                }
            }
        }
    }
}
