/*
 * Holds one record as a serializable entity that tracks its own changes. Scalar setters store a
 * value only when it differs, raise PropertyChanged and mark the change tracker Modified. Four
 * reference properties point to parent objects, and each key setter and Fixup_ method keeps a
 * foreign key, its navigation object and the parent's Cuentas collection in step. Thirteen child
 * collections are created when first read, and their CollectionChanged handlers point each added
 * item's back-reference at this instance and clear it on removed items that still point here.
 * OnDeserializing and OnDeserialized raise and lower IsDeserializing around DataContract
 * deserialization, and every fixup and key-navigation check is skipped in that window. Change
 * tracking is switched on when the object is complete.
 */
namespace Lansazo.DataAccess {
    using System.Runtime.Serialization;
    
    
    [DataContract(IsReference = true)]
    public partial class Cuentas : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Primary key value. Its setter only stores and notifies, so changing it runs no
        /// navigation check and touches no parent or child link.
        /// </summary>
        private int _idCuenta;
        private string _codCuenta;
        private string _nomCuenta;
        /// <summary>
        /// Non-nullable foreign key paired with _cuentas_Tipos. When that navigation is cleared,
        /// this field keeps its last value.
        /// </summary>
        private int _idCuentaTipo;
        /// <summary>
        /// Nullable foreign keys, where null means no parent on that relationship. Unlike the two
        /// int keys, their fixups reset them to null when the matching navigation is cleared.
        /// </summary>
        private System.Nullable<int> _idClasif;
        private System.Nullable<int> _idGrupoCuenta;
        private bool _esActivo;
        private bool _esEspecial;
        private bool _detallarCliente;
        /// <summary>
        /// Non-nullable foreign key paired with _cuentas_TiposPuc, handled like _idCuentaTipo.
        /// </summary>
        private int _idTipoPuc;
        /// <summary>
        /// Optional amounts compared with lifted decimal inequality. Going from null to 0 is a
        /// change, but going from 5.0 to 5.00 is not, because decimal equality ignores scale.
        /// </summary>
        private System.Nullable<decimal> _valorBase;
        private System.Nullable<decimal> _valorPorcentaje;
        private bool _esIncluirCC;
        private bool _esDeducible;
        private bool _excluirInfReteFte;
        private bool _esNotGAAP;
        private bool _esIFRS;
        private string _nomCuentaIFRS;
        private string _codCuentaIFRS;
        /// <summary>
        /// Optional timestamps. Nothing in this class fills them in; they change only when a caller
        /// assigns them.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaCreacion;
        private System.Nullable<System.DateTime> _fechaUltModificacion;
        /// <summary>
        /// Navigation objects for the four parent relationships. Each one is kept in agreement with
        /// its key field by a key setter and a Fixup_ method.
        /// </summary>
        private Cuentas_Clasificacion _cuentas_Clasificacion;
        private Cuentas_Tipos _cuentas_Tipos;
        private Cuentas_TiposPuc _cuentas_TiposPuc;
        private Cuentas_Grupos _cuentas_Grupos;
        /// <summary>
        /// Child collections, each created on first read and subscribed to a CollectionChanged
        /// handler that maintains the items' back-reference to this instance.
        /// </summary>
        private TrackableCollection<ConciliacionBanc_Cruces> _conciliacionBanc_Cruces;
        private TrackableCollection<ConciliacionBanc_Encabezados> _conciliacionBanc_Encabezados;
        private TrackableCollection<ConciliacionBanc_MovExtracto> _conciliacionBanc_MovExtracto;
        private TrackableCollection<Contabilizaciones_Costos> _contabilizaciones_Costos;
        /// <summary>
        /// Second collection of the same child type. Its handler drives the child's Cuentas1
        /// reference instead of Cuentas, so the two collections stand for separate relationships.
        /// </summary>
        private TrackableCollection<Contabilizaciones_Costos> _contabilizaciones_Costos1;
        private TrackableCollection<Contabilizaciones_Det> _contabilizaciones_Det;
        private TrackableCollection<Encabezados_Cont> _encabezados_Cont;
        private TrackableCollection<Inventarios_ActivosFijos_Cruces> _inventarios_ActivosFijos_Cruces;
        private TrackableCollection<MediosMag_Cuentas_Especiales> _mediosMag_Cuentas_Especiales;
        private TrackableCollection<Nomina_Configuracion_Cuentas> _nomina_Configuracion_Cuentas;
        private TrackableCollection<Nomina_Configuracion> _nomina_Configuracion;
        private TrackableCollection<Clientes> _clientes;
        private TrackableCollection<MediosMag_CuentasFormato> _mediosMag_CuentasFormato;
        /// <summary>
        /// Backing delegate for the private PropertyChanged event. It is replaced only through the
        /// compare-and-swap loops in that event's accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created on first read of ChangeTracker. OnPropertyChanged writes its State on every
        /// effective property change.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. While it is set,
        /// relationship fixups and key-navigation checks are bypassed.
        /// </summary>
        private bool _isDeserializing;
        
        [DataMember()]
        public int IdCuenta {
            get {
                return this._idCuenta;
            }
            set {
                // Scalar setters follow this pattern: store and notify only on a real change.
                // Assigning the same value again raises nothing and leaves the tracker state
                // alone.
                if ((this._idCuenta != value)) {
                    this._idCuenta = value;
                    this.OnPropertyChanged("IdCuenta");
                }
            }
        }
        
        [DataMember()]
        public string CodCuenta {
            get {
                return this._codCuenta;
            }
            set {
                // String != compares contents, so an equal string built elsewhere counts as no
                // change. Null and an empty string count as different values.
                if ((this._codCuenta != value)) {
                    this._codCuenta = value;
                    this.OnPropertyChanged("CodCuenta");
                }
            }
        }
        
        [DataMember()]
        public string NomCuenta {
            get {
                return this._nomCuenta;
            }
            set {
                if ((this._nomCuenta != value)) {
                    this._nomCuenta = value;
                    this.OnPropertyChanged("NomCuenta");
                }
            }
        }
        
        [DataMember()]
        public int IdCuentaTipo {
            get {
                return this._idCuentaTipo;
            }
            set {
                if ((this._idCuentaTipo != value)) {
                    // When the key changes outside deserialization and the loaded Cuentas_Tipos
                    // carries another key, the navigation is dropped before the new key is stored.
                    // Setting it to null runs Fixup_Cuentas_Tipos, which only removes this
                    // instance from the old parent's Cuentas and leaves the key alone.
                    if ((this.IsDeserializing == false)) {
                        if ((this.Cuentas_Tipos != null)) {
                            if ((this.Cuentas_Tipos.IdCuentaTipo != value)) {
                                this.Cuentas_Tipos = null;
                            }
                        }
                    }
                    // Stored after the navigation check. During deserialization the key is taken
                    // as it comes, since the navigation member may arrive before or after it.
                    this._idCuentaTipo = value;
                    this.OnPropertyChanged("IdCuentaTipo");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> IdClasif {
            get {
                return this._idClasif;
            }
            set {
                // Example: IdClasif is 5 and Cuentas_Clasificacion has IdClasif 5, and 7 is
                // assigned. The navigation is nulled, and its fixup's else branch makes a nested
                // call that sets IdClasif to null and notifies. Back here, 7 is stored and
                // IdClasif is notified a second time, leaving 7 with no navigation.
                if ((this._idClasif != value)) {
                    if ((this.IsDeserializing == false)) {
                        if ((this.Cuentas_Clasificacion != null)) {
                            // Lifted comparison with the parent's key. Assigning null while a
                            // parent with a key value is loaded counts as a mismatch, so the link
                            // is dropped.
                            if ((this.Cuentas_Clasificacion.IdClasif != value)) {
                                this.Cuentas_Clasificacion = null;
                            }
                        }
                    }
                    this._idClasif = value;
                    this.OnPropertyChanged("IdClasif");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> IdGrupoCuenta {
            get {
                return this._idGrupoCuenta;
            }
            set {
                // Same key-navigation rule as IdClasif, applied to Cuentas_Grupos. Its fixup also
                // passes the key through null before the new value is stored here.
                if ((this._idGrupoCuenta != value)) {
                    if ((this.IsDeserializing == false)) {
                        if ((this.Cuentas_Grupos != null)) {
                            if ((this.Cuentas_Grupos.IdGrupoCuenta != value)) {
                                this.Cuentas_Grupos = null;
                            }
                        }
                    }
                    this._idGrupoCuenta = value;
                    this.OnPropertyChanged("IdGrupoCuenta");
                }
            }
        }
        
        [DataMember()]
        public bool EsActivo {
            get {
                return this._esActivo;
            }
            set {
                if ((this._esActivo != value)) {
                    this._esActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }
        
        [DataMember()]
        public bool EsEspecial {
            get {
                return this._esEspecial;
            }
            set {
                if ((this._esEspecial != value)) {
                    this._esEspecial = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }
        
        [DataMember()]
        public bool DetallarCliente {
            get {
                return this._detallarCliente;
            }
            set {
                if ((this._detallarCliente != value)) {
                    this._detallarCliente = value;
                    this.OnPropertyChanged("DetallarCliente");
                }
            }
        }
        
        [DataMember()]
        public int IdTipoPuc {
            get {
                return this._idTipoPuc;
            }
            set {
                if ((this._idTipoPuc != value)) {
                    // Same rule for IdTipoPuc. As with IdCuentaTipo, dropping the navigation
                    // leaves this int key untouched until the assignment below.
                    if ((this.IsDeserializing == false)) {
                        if ((this.Cuentas_TiposPuc != null)) {
                            if ((this.Cuentas_TiposPuc.IdTipoPuc != value)) {
                                this.Cuentas_TiposPuc = null;
                            }
                        }
                    }
                    this._idTipoPuc = value;
                    this.OnPropertyChanged("IdTipoPuc");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> ValorBase {
            get {
                return this._valorBase;
            }
            set {
                if ((this._valorBase != value)) {
                    this._valorBase = value;
                    this.OnPropertyChanged("ValorBase");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> ValorPorcentaje {
            get {
                return this._valorPorcentaje;
            }
            set {
                // Stored as given. Nothing in this class checks its range or relates it to
                // ValorBase.
                if ((this._valorPorcentaje != value)) {
                    this._valorPorcentaje = value;
                    this.OnPropertyChanged("ValorPorcentaje");
                }
            }
        }
        
        [DataMember()]
        public bool EsIncluirCC {
            get {
                return this._esIncluirCC;
            }
            set {
                if ((this._esIncluirCC != value)) {
                    this._esIncluirCC = value;
                    this.OnPropertyChanged("EsIncluirCC");
                }
            }
        }
        
        [DataMember()]
        public bool EsDeducible {
            get {
                return this._esDeducible;
            }
            set {
                if ((this._esDeducible != value)) {
                    this._esDeducible = value;
                    this.OnPropertyChanged("EsDeducible");
                }
            }
        }
        
        [DataMember()]
        public bool ExcluirInfReteFte {
            get {
                return this._excluirInfReteFte;
            }
            set {
                if ((this._excluirInfReteFte != value)) {
                    this._excluirInfReteFte = value;
                    this.OnPropertyChanged("ExcluirInfReteFte");
                }
            }
        }
        
        [DataMember()]
        public bool EsNotGAAP {
            get {
                return this._esNotGAAP;
            }
            set {
                if ((this._esNotGAAP != value)) {
                    this._esNotGAAP = value;
                    this.OnPropertyChanged("EsNotGAAP");
                }
            }
        }
        
        [DataMember()]
        public bool EsIFRS {
            get {
                return this._esIFRS;
            }
            set {
                if ((this._esIFRS != value)) {
                    this._esIFRS = value;
                    this.OnPropertyChanged("EsIFRS");
                }
            }
        }
        
        [DataMember()]
        public string NomCuentaIFRS {
            get {
                return this._nomCuentaIFRS;
            }
            set {
                // The IFRS name and code are separate strings, and nothing in this class links
                // them to NomCuenta or CodCuenta.
                if ((this._nomCuentaIFRS != value)) {
                    this._nomCuentaIFRS = value;
                    this.OnPropertyChanged("NomCuentaIFRS");
                }
            }
        }
        
        [DataMember()]
        public string CodCuentaIFRS {
            get {
                return this._codCuentaIFRS;
            }
            set {
                if ((this._codCuentaIFRS != value)) {
                    this._codCuentaIFRS = value;
                    this.OnPropertyChanged("CodCuentaIFRS");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> FechaCreacion {
            get {
                return this._fechaCreacion;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. Relabelling a value from
                // local to UTC with the same ticks counts as no change and raises nothing.
                if ((this._fechaCreacion != value)) {
                    this._fechaCreacion = value;
                    this.OnPropertyChanged("FechaCreacion");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> FechaUltModificacion {
            get {
                return this._fechaUltModificacion;
            }
            set {
                if ((this._fechaUltModificacion != value)) {
                    this._fechaUltModificacion = value;
                    this.OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        
        [DataMember()]
        public Cuentas_Clasificacion Cuentas_Clasificacion {
            get {
                return this._cuentas_Clasificacion;
            }
            set {
                // The previous parent is kept in old so the fixup can detach this instance from it
                // before linking to the new one.
                if ((this._cuentas_Clasificacion != value)) {
                    Cuentas_Clasificacion old = this._cuentas_Clasificacion;
                    this._cuentas_Clasificacion = value;
                    // The fixup runs before this notification. Any IdClasif change it makes is
                    // stored and notified first, so listeners of Cuentas_Clasificacion already see
                    // a matching key, or null when the parent was cleared.
                    this.Fixup_Cuentas_Clasificacion(old);
                    this.OnPropertyChanged("Cuentas_Clasificacion");
                }
            }
        }
        
        [DataMember()]
        public Cuentas_Tipos Cuentas_Tipos {
            get {
                return this._cuentas_Tipos;
            }
            set {
                if ((this._cuentas_Tipos != value)) {
                    Cuentas_Tipos old = this._cuentas_Tipos;
                    this._cuentas_Tipos = value;
                    // Example: the key is 2 and a parent whose IdCuentaTipo is 4 is assigned. The
                    // fixup removes this instance from the old parent's Cuentas, adds it to the
                    // new parent's, then sets IdCuentaTipo to 4. That setter sees the navigation
                    // already carries 4, so the link is kept.
                    this.Fixup_Cuentas_Tipos(old);
                    this.OnPropertyChanged("Cuentas_Tipos");
                }
            }
        }
        
        [DataMember()]
        public Cuentas_TiposPuc Cuentas_TiposPuc {
            get {
                return this._cuentas_TiposPuc;
            }
            set {
                if ((this._cuentas_TiposPuc != value)) {
                    Cuentas_TiposPuc old = this._cuentas_TiposPuc;
                    this._cuentas_TiposPuc = value;
                    // Clearing this navigation removes the instance from the old parent's Cuentas.
                    // Unlike the nullable relationships, IdTipoPuc still holds the old parent's
                    // key afterwards.
                    this.Fixup_Cuentas_TiposPuc(old);
                    this.OnPropertyChanged("Cuentas_TiposPuc");
                }
            }
        }
        
        [DataMember()]
        public Cuentas_Grupos Cuentas_Grupos {
            get {
                return this._cuentas_Grupos;
            }
            set {
                if ((this._cuentas_Grupos != value)) {
                    Cuentas_Grupos old = this._cuentas_Grupos;
                    this._cuentas_Grupos = value;
                    // Clearing this navigation also resets IdGrupoCuenta to null, because
                    // Fixup_Cuentas_Grupos is called here without skipKeys.
                    this.Fixup_Cuentas_Grupos(old);
                    this.OnPropertyChanged("Cuentas_Grupos");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<ConciliacionBanc_Cruces> ConciliacionBanc_Cruces {
            get {
                // The getter never returns null. An empty collection is made and subscribed on
                // first read, and again on the first read after the setter stores null.
                if ((this._conciliacionBanc_Cruces == null)) {
                    this._conciliacionBanc_Cruces = new TrackableCollection<ConciliacionBanc_Cruces>();
                    this._conciliacionBanc_Cruces.CollectionChanged += this.FixupConciliacionBanc_Cruces;
                }
                return this._conciliacionBanc_Cruces;
            }
            set {
                if ((this._conciliacionBanc_Cruces != value)) {
                    // The outgoing collection is unsubscribed so its later changes can no longer
                    // rewrite back-references on items it holds.
                    if ((this._conciliacionBanc_Cruces != null)) {
                        this._conciliacionBanc_Cruces.CollectionChanged -= this.FixupConciliacionBanc_Cruces;
                    }
                    // Items already inside an assigned collection get no fixup here. Only later
                    // CollectionChanged events on it reach FixupConciliacionBanc_Cruces.
                    this._conciliacionBanc_Cruces = value;
                    if ((this._conciliacionBanc_Cruces != null)) {
                        this._conciliacionBanc_Cruces.CollectionChanged += this.FixupConciliacionBanc_Cruces;
                    }
                    this.OnPropertyChanged("ConciliacionBanc_Cruces");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<ConciliacionBanc_Encabezados> ConciliacionBanc_Encabezados {
            get {
                if ((this._conciliacionBanc_Encabezados == null)) {
                    this._conciliacionBanc_Encabezados = new TrackableCollection<ConciliacionBanc_Encabezados>();
                    this._conciliacionBanc_Encabezados.CollectionChanged += this.FixupConciliacionBanc_Encabezados;
                }
                return this._conciliacionBanc_Encabezados;
            }
            set {
                if ((this._conciliacionBanc_Encabezados != value)) {
                    if ((this._conciliacionBanc_Encabezados != null)) {
                        this._conciliacionBanc_Encabezados.CollectionChanged -= this.FixupConciliacionBanc_Encabezados;
                    }
                    this._conciliacionBanc_Encabezados = value;
                    if ((this._conciliacionBanc_Encabezados != null)) {
                        this._conciliacionBanc_Encabezados.CollectionChanged += this.FixupConciliacionBanc_Encabezados;
                    }
                    this.OnPropertyChanged("ConciliacionBanc_Encabezados");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<ConciliacionBanc_MovExtracto> ConciliacionBanc_MovExtracto {
            get {
                if ((this._conciliacionBanc_MovExtracto == null)) {
                    // Same lazy creation and subscription as the other child collections. The
                    // handler name must match the one removed in the setter, or the old collection
                    // stays subscribed.
                    this._conciliacionBanc_MovExtracto = new TrackableCollection<ConciliacionBanc_MovExtracto>();
                    this._conciliacionBanc_MovExtracto.CollectionChanged += this.FixupConciliacionBanc_MovExtracto;
                }
                return this._conciliacionBanc_MovExtracto;
            }
            set {
                if ((this._conciliacionBanc_MovExtracto != value)) {
                    if ((this._conciliacionBanc_MovExtracto != null)) {
                        this._conciliacionBanc_MovExtracto.CollectionChanged -= this.FixupConciliacionBanc_MovExtracto;
                    }
                    this._conciliacionBanc_MovExtracto = value;
                    if ((this._conciliacionBanc_MovExtracto != null)) {
                        this._conciliacionBanc_MovExtracto.CollectionChanged += this.FixupConciliacionBanc_MovExtracto;
                    }
                    this.OnPropertyChanged("ConciliacionBanc_MovExtracto");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Contabilizaciones_Costos> Contabilizaciones_Costos {
            get {
                if ((this._contabilizaciones_Costos == null)) {
                    this._contabilizaciones_Costos = new TrackableCollection<Contabilizaciones_Costos>();
                    this._contabilizaciones_Costos.CollectionChanged += this.FixupContabilizaciones_Costos;
                }
                return this._contabilizaciones_Costos;
            }
            set {
                if ((this._contabilizaciones_Costos != value)) {
                    if ((this._contabilizaciones_Costos != null)) {
                        this._contabilizaciones_Costos.CollectionChanged -= this.FixupContabilizaciones_Costos;
                    }
                    this._contabilizaciones_Costos = value;
                    if ((this._contabilizaciones_Costos != null)) {
                        this._contabilizaciones_Costos.CollectionChanged += this.FixupContabilizaciones_Costos;
                    }
                    this.OnPropertyChanged("Contabilizaciones_Costos");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Contabilizaciones_Costos> Contabilizaciones_Costos1 {
            get {
                if ((this._contabilizaciones_Costos1 == null)) {
                    // This collection is wired to FixupContabilizaciones_Costos1, not
                    // FixupContabilizaciones_Costos, so its items get their Cuentas1 reference
                    // set.
                    this._contabilizaciones_Costos1 = new TrackableCollection<Contabilizaciones_Costos>();
                    this._contabilizaciones_Costos1.CollectionChanged += this.FixupContabilizaciones_Costos1;
                }
                return this._contabilizaciones_Costos1;
            }
            set {
                if ((this._contabilizaciones_Costos1 != value)) {
                    if ((this._contabilizaciones_Costos1 != null)) {
                        this._contabilizaciones_Costos1.CollectionChanged -= this.FixupContabilizaciones_Costos1;
                    }
                    this._contabilizaciones_Costos1 = value;
                    if ((this._contabilizaciones_Costos1 != null)) {
                        this._contabilizaciones_Costos1.CollectionChanged += this.FixupContabilizaciones_Costos1;
                    }
                    this.OnPropertyChanged("Contabilizaciones_Costos1");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Contabilizaciones_Det> Contabilizaciones_Det {
            get {
                if ((this._contabilizaciones_Det == null)) {
                    this._contabilizaciones_Det = new TrackableCollection<Contabilizaciones_Det>();
                    this._contabilizaciones_Det.CollectionChanged += this.FixupContabilizaciones_Det;
                }
                return this._contabilizaciones_Det;
            }
            set {
                if ((this._contabilizaciones_Det != value)) {
                    if ((this._contabilizaciones_Det != null)) {
                        this._contabilizaciones_Det.CollectionChanged -= this.FixupContabilizaciones_Det;
                    }
                    this._contabilizaciones_Det = value;
                    if ((this._contabilizaciones_Det != null)) {
                        this._contabilizaciones_Det.CollectionChanged += this.FixupContabilizaciones_Det;
                    }
                    this.OnPropertyChanged("Contabilizaciones_Det");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Encabezados_Cont> Encabezados_Cont {
            get {
                if ((this._encabezados_Cont == null)) {
                    this._encabezados_Cont = new TrackableCollection<Encabezados_Cont>();
                    this._encabezados_Cont.CollectionChanged += this.FixupEncabezados_Cont;
                }
                return this._encabezados_Cont;
            }
            set {
                if ((this._encabezados_Cont != value)) {
                    if ((this._encabezados_Cont != null)) {
                        this._encabezados_Cont.CollectionChanged -= this.FixupEncabezados_Cont;
                    }
                    this._encabezados_Cont = value;
                    if ((this._encabezados_Cont != null)) {
                        this._encabezados_Cont.CollectionChanged += this.FixupEncabezados_Cont;
                    }
                    this.OnPropertyChanged("Encabezados_Cont");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Inventarios_ActivosFijos_Cruces> Inventarios_ActivosFijos_Cruces {
            get {
                if ((this._inventarios_ActivosFijos_Cruces == null)) {
                    this._inventarios_ActivosFijos_Cruces = new TrackableCollection<Inventarios_ActivosFijos_Cruces>();
                    this._inventarios_ActivosFijos_Cruces.CollectionChanged += this.FixupInventarios_ActivosFijos_Cruces;
                }
                return this._inventarios_ActivosFijos_Cruces;
            }
            set {
                if ((this._inventarios_ActivosFijos_Cruces != value)) {
                    if ((this._inventarios_ActivosFijos_Cruces != null)) {
                        this._inventarios_ActivosFijos_Cruces.CollectionChanged -= this.FixupInventarios_ActivosFijos_Cruces;
                    }
                    this._inventarios_ActivosFijos_Cruces = value;
                    if ((this._inventarios_ActivosFijos_Cruces != null)) {
                        this._inventarios_ActivosFijos_Cruces.CollectionChanged += this.FixupInventarios_ActivosFijos_Cruces;
                    }
                    this.OnPropertyChanged("Inventarios_ActivosFijos_Cruces");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<MediosMag_Cuentas_Especiales> MediosMag_Cuentas_Especiales {
            get {
                if ((this._mediosMag_Cuentas_Especiales == null)) {
                    this._mediosMag_Cuentas_Especiales = new TrackableCollection<MediosMag_Cuentas_Especiales>();
                    this._mediosMag_Cuentas_Especiales.CollectionChanged += this.FixupMediosMag_Cuentas_Especiales;
                }
                return this._mediosMag_Cuentas_Especiales;
            }
            set {
                if ((this._mediosMag_Cuentas_Especiales != value)) {
                    if ((this._mediosMag_Cuentas_Especiales != null)) {
                        this._mediosMag_Cuentas_Especiales.CollectionChanged -= this.FixupMediosMag_Cuentas_Especiales;
                    }
                    this._mediosMag_Cuentas_Especiales = value;
                    if ((this._mediosMag_Cuentas_Especiales != null)) {
                        this._mediosMag_Cuentas_Especiales.CollectionChanged += this.FixupMediosMag_Cuentas_Especiales;
                    }
                    this.OnPropertyChanged("MediosMag_Cuentas_Especiales");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Nomina_Configuracion_Cuentas> Nomina_Configuracion_Cuentas {
            get {
                if ((this._nomina_Configuracion_Cuentas == null)) {
                    this._nomina_Configuracion_Cuentas = new TrackableCollection<Nomina_Configuracion_Cuentas>();
                    this._nomina_Configuracion_Cuentas.CollectionChanged += this.FixupNomina_Configuracion_Cuentas;
                }
                return this._nomina_Configuracion_Cuentas;
            }
            set {
                if ((this._nomina_Configuracion_Cuentas != value)) {
                    if ((this._nomina_Configuracion_Cuentas != null)) {
                        this._nomina_Configuracion_Cuentas.CollectionChanged -= this.FixupNomina_Configuracion_Cuentas;
                    }
                    this._nomina_Configuracion_Cuentas = value;
                    if ((this._nomina_Configuracion_Cuentas != null)) {
                        this._nomina_Configuracion_Cuentas.CollectionChanged += this.FixupNomina_Configuracion_Cuentas;
                    }
                    this.OnPropertyChanged("Nomina_Configuracion_Cuentas");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Nomina_Configuracion> Nomina_Configuracion {
            get {
                if ((this._nomina_Configuracion == null)) {
                    this._nomina_Configuracion = new TrackableCollection<Nomina_Configuracion>();
                    this._nomina_Configuracion.CollectionChanged += this.FixupNomina_Configuracion;
                }
                return this._nomina_Configuracion;
            }
            set {
                if ((this._nomina_Configuracion != value)) {
                    if ((this._nomina_Configuracion != null)) {
                        this._nomina_Configuracion.CollectionChanged -= this.FixupNomina_Configuracion;
                    }
                    this._nomina_Configuracion = value;
                    if ((this._nomina_Configuracion != null)) {
                        this._nomina_Configuracion.CollectionChanged += this.FixupNomina_Configuracion;
                    }
                    this.OnPropertyChanged("Nomina_Configuracion");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<Clientes> Clientes {
            get {
                if ((this._clientes == null)) {
                    // Reading Clientes on a fresh instance creates and subscribes an empty
                    // collection, so adding to it immediately links each item back here.
                    this._clientes = new TrackableCollection<Clientes>();
                    this._clientes.CollectionChanged += this.FixupClientes;
                }
                return this._clientes;
            }
            set {
                if ((this._clientes != value)) {
                    if ((this._clientes != null)) {
                        this._clientes.CollectionChanged -= this.FixupClientes;
                    }
                    this._clientes = value;
                    if ((this._clientes != null)) {
                        this._clientes.CollectionChanged += this.FixupClientes;
                    }
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        
        [DataMember()]
        public TrackableCollection<MediosMag_CuentasFormato> MediosMag_CuentasFormato {
            get {
                if ((this._mediosMag_CuentasFormato == null)) {
                    this._mediosMag_CuentasFormato = new TrackableCollection<MediosMag_CuentasFormato>();
                    this._mediosMag_CuentasFormato.CollectionChanged += this.FixupMediosMag_CuentasFormato;
                }
                return this._mediosMag_CuentasFormato;
            }
            set {
                if ((this._mediosMag_CuentasFormato != value)) {
                    if ((this._mediosMag_CuentasFormato != null)) {
                        this._mediosMag_CuentasFormato.CollectionChanged -= this.FixupMediosMag_CuentasFormato;
                    }
                    // Assigning a new collection does not re-link the items it already holds.
                    // Their Cuentas references stay as they were until items are added or removed
                    // later.
                    this._mediosMag_CuentasFormato = value;
                    if ((this._mediosMag_CuentasFormato != null)) {
                        this._mediosMag_CuentasFormato.CollectionChanged += this.FixupMediosMag_CuentasFormato;
                    }
                    this.OnPropertyChanged("MediosMag_CuentasFormato");
                }
            }
        }
        
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            // An edit moves any other state to Modified but never overwrites Added or Deleted.
            // Reading ChangeTracker here creates a tracker if none exists, and the update also
            // runs while deserializing, since nothing here checks IsDeserializing.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))) {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the delegate is null, hence the check. Every call in this class
            // passes the name explicitly; CallerMemberName would supply the caller's name only if
            // the argument were left out.
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so outside code can subscribe only through an
        /// INotifyPropertyChanged reference. Both accessors forward to the private event below.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }
        
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
                // Lock-free add. Delegate.Combine builds a new delegate from the snapshot, and
                // CompareExchange installs it only if _propertyChanged still equals that snapshot.
                // If another thread changed it in between, current holds the newer value and the
                // loop retries with it.
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, original);
                }
                while ((current != original));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
                do {
                    original = current;
                    // Delegate.Remove drops the last occurrence of value and yields null once the
                    // list is empty. Removing a handler that is not subscribed returns the same
                    // list, so the swap succeeds without a change.
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Serialized with the entity, so whatever the tracker records travels with the data.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Built on demand, so callers always get a tracker. The setter accepts null, and
                // the next read then builds a new one.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set {
                this._changeTracker = value;
            }
        }
        
        /// <summary>
        /// Readable by derived classes. Only the two serialization callbacks in this class change
        /// it.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }
        
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            // Runs before the serializer assigns any member. From here on, setters store values
            // without fixups or key-navigation checks.
            this.IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            // Runs after the members are in place. Later edits run fixups again, and tracking is
            // enabled on the tracker, creating one first if none was deserialized.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private void Fixup_Cuentas_Clasificacion(Cuentas_Clasificacion old, bool skipKeys = false) {
            // Returning here keeps deserialization from editing the parent's Cuentas collection or
            // rewriting IdClasif while members are still arriving.
            if (this.IsDeserializing) {
                return;
            }
            if ((old != null)) {
                // Guarded by Contains, so detaching from a parent that no longer lists this
                // instance does nothing.
                if (old.Cuentas.Contains(this)) {
                    old.Cuentas.Remove(this);
                }
            }
            if ((this.Cuentas_Clasificacion != null)) {
                // Links the new parent, then copies its key only when it differs, so an
                // already-matching key causes no extra notification.
                this.Cuentas_Clasificacion.Cuentas.Add(this);
                if ((this.IdClasif != this.Cuentas_Clasificacion.IdClasif)) {
                    this.IdClasif = this.Cuentas_Clasificacion.IdClasif;
                }
            }
            else {
                // skipKeys lets a caller drop the navigation without touching IdClasif. Every call
                // in this class uses the default false, so clearing Cuentas_Clasificacion also
                // sets IdClasif to null.
                if ((skipKeys == false)) {
                    this.IdClasif = default(System.Nullable<int>);
                }
            }
        }
        
        /// <summary>
        /// Same detach and attach steps as the classification fixup, but with no skipKeys and no
        /// else branch. IdCuentaTipo is an int, so a null navigation leaves the key at its last
        /// value.
        /// </summary>
        private void Fixup_Cuentas_Tipos(Cuentas_Tipos old) {
            if (this.IsDeserializing) {
                return;
            }
            if ((old != null)) {
                if (old.Cuentas.Contains(this)) {
                    old.Cuentas.Remove(this);
                }
            }
            if ((this.Cuentas_Tipos != null)) {
                this.Cuentas_Tipos.Cuentas.Add(this);
                if ((this.IdCuentaTipo != this.Cuentas_Tipos.IdCuentaTipo)) {
                    this.IdCuentaTipo = this.Cuentas_Tipos.IdCuentaTipo;
                }
            }
        }
        
        /// <summary>
        /// Mirror of Fixup_Cuentas_Tipos for the IdTipoPuc relationship, with the same unchanged
        /// key when the navigation becomes null.
        /// </summary>
        private void Fixup_Cuentas_TiposPuc(Cuentas_TiposPuc old) {
            if (this.IsDeserializing) {
                return;
            }
            if ((old != null)) {
                if (old.Cuentas.Contains(this)) {
                    old.Cuentas.Remove(this);
                }
            }
            if ((this.Cuentas_TiposPuc != null)) {
                this.Cuentas_TiposPuc.Cuentas.Add(this);
                if ((this.IdTipoPuc != this.Cuentas_TiposPuc.IdTipoPuc)) {
                    this.IdTipoPuc = this.Cuentas_TiposPuc.IdTipoPuc;
                }
            }
        }
        
        /// <summary>
        /// Nullable-key fixup like Fixup_Cuentas_Clasificacion. When the group is cleared,
        /// IdGrupoCuenta becomes null unless skipKeys is true.
        /// </summary>
        private void Fixup_Cuentas_Grupos(Cuentas_Grupos old, bool skipKeys = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((old != null)) {
                if (old.Cuentas.Contains(this)) {
                    old.Cuentas.Remove(this);
                }
            }
            if ((this.Cuentas_Grupos != null)) {
                this.Cuentas_Grupos.Cuentas.Add(this);
                if ((this.IdGrupoCuenta != this.Cuentas_Grupos.IdGrupoCuenta)) {
                    this.IdGrupoCuenta = this.Cuentas_Grupos.IdGrupoCuenta;
                }
            }
            else {
                if ((skipKeys == false)) {
                    this.IdGrupoCuenta = default(System.Nullable<int>);
                }
            }
        }
        
        /// <summary>
        /// Keeps each child's Cuentas reference in line with membership in this collection. What
        /// that assignment then does on the child's side is handled by the child class.
        /// </summary>
        private void FixupConciliacionBanc_Cruces(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (ConciliacionBanc_Cruces item in e.NewItems) {
                        // Every added item is pointed at this instance, even if it referred to
                        // another one before.
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (ConciliacionBanc_Cruces item in e.OldItems) {
                        // Cleared only if the removed item still points here, so an item already
                        // reassigned elsewhere keeps its new parent.
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same two-step handling for ConciliacionBanc_Encabezados: link new items, then unlink old
        /// items that still point here.
        /// </summary>
        private void FixupConciliacionBanc_Encabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (ConciliacionBanc_Encabezados item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (ConciliacionBanc_Encabezados item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// NewItems or OldItems is null when an event carries no items on that side, and each side
        /// is checked before it is walked.
        /// </summary>
        private void FixupConciliacionBanc_MovExtracto(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (ConciliacionBanc_MovExtracto item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (ConciliacionBanc_MovExtracto item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Drives the child's Cuentas reference. The Costos1 collection drives Cuentas1 on the same
        /// child type.
        /// </summary>
        private void FixupContabilizaciones_Costos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Contabilizaciones_Costos item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Contabilizaciones_Costos item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        private void FixupContabilizaciones_Costos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Contabilizaciones_Costos item in e.NewItems) {
                        // Uses the child's Cuentas1 reference, a relationship separate from the
                        // one FixupContabilizaciones_Costos maintains, so one item can be listed
                        // in both kinds of collection.
                        item.Cuentas1 = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Contabilizaciones_Costos item in e.OldItems) {
                        if ((item.Cuentas1 == this)) {
                            item.Cuentas1 = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Bypassed while IsDeserializing is true, so items the serializer places in the collection
        /// are not reassigned at that point.
        /// </summary>
        private void FixupContabilizaciones_Det(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Contabilizaciones_Det item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Contabilizaciones_Det item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add and remove handling for Encabezados_Cont. Casting in foreach assumes every item
        /// in the event is an Encabezados_Cont.
        /// </summary>
        private void FixupEncabezados_Cont(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Encabezados_Cont item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Encabezados_Cont item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Links added Inventarios_ActivosFijos_Cruces items to this instance and unlinks removed
        /// ones that still point here.
        /// </summary>
        private void FixupInventarios_ActivosFijos_Cruces(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Inventarios_ActivosFijos_Cruces item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Inventarios_ActivosFijos_Cruces item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same handling for MediosMag_Cuentas_Especiales, run only after deserialization has
        /// finished.
        /// </summary>
        private void FixupMediosMag_Cuentas_Especiales(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (MediosMag_Cuentas_Especiales item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (MediosMag_Cuentas_Especiales item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same handling for Nomina_Configuracion_Cuentas items.
        /// </summary>
        private void FixupNomina_Configuracion_Cuentas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Nomina_Configuracion_Cuentas item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Nomina_Configuracion_Cuentas item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same handling for Nomina_Configuracion items through their Cuentas reference.
        /// </summary>
        private void FixupNomina_Configuracion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Nomina_Configuracion item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Nomina_Configuracion item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// When an event carries both lists, as a replace does, new items are linked first and old
        /// items are unlinked afterwards.
        /// </summary>
        private void FixupClientes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (Clientes item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (Clientes item in e.OldItems) {
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Last of the child handlers, same pattern for MediosMag_CuentasFormato items.
        /// </summary>
        private void FixupMediosMag_CuentasFormato(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((this.IsDeserializing == false)) {
                if ((e.NewItems != null)) {
                    foreach (MediosMag_CuentasFormato item in e.NewItems) {
                        item.Cuentas = this;
                    }
                }
                if ((e.OldItems != null)) {
                    foreach (MediosMag_CuentasFormato item in e.OldItems) {
                        // The identity check leaves alone any removed item whose Cuentas already
                        // refers to a different instance.
                        if ((item.Cuentas == this)) {
                            item.Cuentas = null;
                        }
                    }
                }
            }
        }
    }
}
