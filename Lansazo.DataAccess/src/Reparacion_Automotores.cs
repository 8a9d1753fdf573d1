/*
 * Holds one Reparacion_Automotores record as a data contract, with plain columns, five single
 * references and four child collections. Each property setter returns at once if the value is
 * unchanged; otherwise it stores the value and calls OnPropertyChanged. That method marks the
 * shared ChangeTracker as Modified unless it is Added or Deleted, then raises PropertyChanged.
 * Setting a reference calls its Fixup method, which moves this object from the old parent's
 * Reparacion_Automotores collection to the new one's and copies the parent's key into an Id
 * property. The four collection handlers point added children back at this object and release
 * removed ones. While IsDeserializing is true, between the two serialization callbacks, the Fixup
 * methods, the handlers and the key-driven clearing of references do nothing.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public partial class Reparacion_Automotores : IObjectWithEstate, INotifyPropertyChanged {
        /// <summary>
        /// Backing fields are read and written directly only inside this class. Outside code goes
        /// through the properties, so every change passes through OnPropertyChanged.
        /// </summary>
        private string _IdAutomotor;

        private string _NumPlaca;

        private string _NumChasis;

        private string _NumMotor;

        private string _Color;

        private Nullable<int> _Kilometraje;

        private string _Modelo;

        private Nullable<int> _IdMarca;

        private string _CilindroMarca;

        private string _CilindroSerie;

        private Nullable<System.DateTime> _CilindroFabricacion;

        private Nullable<System.DateTime> _CilindroHidrostatica;

        private string _ReguladorNumSerie;

        private string _ReguladorMarca;

        private string _Nota;

        private Nullable<int> _IdCliente;

        private string _NomAutomotor;

        private bool _EsActivo;

        private Nullable<decimal> _ValorBase;

        private Nullable<int> _IdAgrup;

        private Nullable<int> _IdUnidad;

        private Nullable<int> _IdServicio;

        private Nullable<System.DateTime> _FechaCreacion;

        private Nullable<System.DateTime> _FechaUltModificacion;

        /// <summary>
        /// Reference backing fields. The Fixup methods keep each one in step with its Id field, and
        /// the Id setters drop a reference whose key no longer matches.
        /// </summary>
        private Reparacion_Automotores_Agrup _Reparacion_Automotores_Agrup;

        private Reparacion_Marcas _Reparacion_Marcas;

        private Clientes _Clientes;

        private Inventarios _Inventarios;

        private Inventarios_Unidades _Inventarios_Unidades;

        /// <summary>
        /// Collection fields start null and are created on first read by their getters. Null here
        /// means the collection was never read or was assigned null.
        /// </summary>
        private TrackableCollection<Reparacion_Automotores_DocRecursos> _Reparacion_Automotores_DocRecursos;

        private TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros> _Reparacion_Automotores_Mantenimientos_Registros;

        private TrackableCollection<Reparacion_Automotores_Mantenimientos> _Reparacion_Automotores_Mantenimientos;

        private TrackableCollection<Encabezados> _Encabezados;

        /// <summary>
        /// Created on first read of ChangeTracker, so code that reads the property never sees null,
        /// even after the setter is given null.
        /// </summary>
        private ObjectChangeTracker _ChangeTracker;

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. Fixup and handler
        /// logic checks it to avoid rewiring a graph that is still being read.
        /// </summary>
        private bool _IsDeserializing;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdAutomotor {
            get {
                return this._IdAutomotor;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance neither notifies nor marks the tracker Modified.
                if ((this._IdAutomotor != value)) {
                    this._IdAutomotor = value;
                    this.OnPropertyChanged("IdAutomotor");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumPlaca {
            get {
                return this._NumPlaca;
            }
            set {
                if ((this._NumPlaca != value)) {
                    this._NumPlaca = value;
                    this.OnPropertyChanged("NumPlaca");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumChasis {
            get {
                return this._NumChasis;
            }
            set {
                if ((this._NumChasis != value)) {
                    this._NumChasis = value;
                    this.OnPropertyChanged("NumChasis");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumMotor {
            get {
                return this._NumMotor;
            }
            set {
                if ((this._NumMotor != value)) {
                    this._NumMotor = value;
                    this.OnPropertyChanged("NumMotor");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Color {
            get {
                return this._Color;
            }
            set {
                if ((this._Color != value)) {
                    this._Color = value;
                    this.OnPropertyChanged("Color");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Kilometraje {
            get {
                return this._Kilometraje;
            }
            set {
                // Lifted comparison on Nullable<int>: null to 5 counts as a change, null to null
                // does not.
                if ((this._Kilometraje != value)) {
                    this._Kilometraje = value;
                    this.OnPropertyChanged("Kilometraje");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Modelo {
            get {
                return this._Modelo;
            }
            set {
                if ((this._Modelo != value)) {
                    this._Modelo = value;
                    this.OnPropertyChanged("Modelo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdMarca {
            get {
                return this._IdMarca;
            }
            set {
                if ((this._IdMarca != value)) {
                    // If an attached Reparacion_Marcas carries a different key, the reference is
                    // dropped first. Trace: the reference has IdMarca 3 and 7 is assigned. Setting
                    // Reparacion_Marcas to null runs FixupReparacion_Marcas, which removes this
                    // object from the old parent and sets IdMarca to null through this setter.
                    // That nested call sees no reference and stores null. Control then returns
                    // here, stores 7 and notifies. Listeners therefore see IdMarca go 3, null, 7.
                    if ((!this.IsDeserializing && (this._Reparacion_Marcas != null))) {
                        if ((this._Reparacion_Marcas.IdMarca != value)) {
                            // Goes through the property setter rather than the field so that the
                            // fixup and notification run.
                            this.Reparacion_Marcas = null;
                        }
                    }
                    this._IdMarca = value;
                    this.OnPropertyChanged("IdMarca");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CilindroMarca {
            get {
                return this._CilindroMarca;
            }
            set {
                if ((this._CilindroMarca != value)) {
                    this._CilindroMarca = value;
                    this.OnPropertyChanged("CilindroMarca");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CilindroSerie {
            get {
                return this._CilindroSerie;
            }
            set {
                if ((this._CilindroSerie != value)) {
                    this._CilindroSerie = value;
                    this.OnPropertyChanged("CilindroSerie");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> CilindroFabricacion {
            get {
                return this._CilindroFabricacion;
            }
            set {
                if ((this._CilindroFabricacion != value)) {
                    this._CilindroFabricacion = value;
                    this.OnPropertyChanged("CilindroFabricacion");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> CilindroHidrostatica {
            get {
                return this._CilindroHidrostatica;
            }
            set {
                if ((this._CilindroHidrostatica != value)) {
                    this._CilindroHidrostatica = value;
                    this.OnPropertyChanged("CilindroHidrostatica");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReguladorNumSerie {
            get {
                return this._ReguladorNumSerie;
            }
            set {
                if ((this._ReguladorNumSerie != value)) {
                    this._ReguladorNumSerie = value;
                    this.OnPropertyChanged("ReguladorNumSerie");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReguladorMarca {
            get {
                return this._ReguladorMarca;
            }
            set {
                if ((this._ReguladorMarca != value)) {
                    this._ReguladorMarca = value;
                    this.OnPropertyChanged("ReguladorMarca");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota {
            get {
                return this._Nota;
            }
            set {
                if ((this._Nota != value)) {
                    this._Nota = value;
                    this.OnPropertyChanged("Nota");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCliente {
            get {
                return this._IdCliente;
            }
            set {
                if ((this._IdCliente != value)) {
                    // Same rule as IdMarca: a Clientes object whose IdCliente differs from the new
                    // value is detached before the key is stored.
                    if ((!this.IsDeserializing && (this._Clientes != null))) {
                        if ((this._Clientes.IdCliente != value)) {
                            this.Clientes = null;
                        }
                    }
                    this._IdCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomAutomotor {
            get {
                return this._NomAutomotor;
            }
            set {
                if ((this._NomAutomotor != value)) {
                    this._NomAutomotor = value;
                    this.OnPropertyChanged("NomAutomotor");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo {
            get {
                return this._EsActivo;
            }
            set {
                if ((this._EsActivo != value)) {
                    this._EsActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorBase {
            get {
                return this._ValorBase;
            }
            set {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 is not treated as a
                // change.
                if ((this._ValorBase != value)) {
                    this._ValorBase = value;
                    this.OnPropertyChanged("ValorBase");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdAgrup {
            get {
                return this._IdAgrup;
            }
            set {
                if ((this._IdAgrup != value)) {
                    // Same rule as IdMarca: an attached Reparacion_Automotores_Agrup with a
                    // different IdAgrup is released before the new key is stored.
                    if ((!this.IsDeserializing && (this._Reparacion_Automotores_Agrup != null))) {
                        if ((this._Reparacion_Automotores_Agrup.IdAgrup != value)) {
                            this.Reparacion_Automotores_Agrup = null;
                        }
                    }
                    this._IdAgrup = value;
                    this.OnPropertyChanged("IdAgrup");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdUnidad {
            get {
                return this._IdUnidad;
            }
            set {
                if ((this._IdUnidad != value)) {
                    // Same rule as IdMarca, applied to Inventarios_Unidades and IdUnidad.
                    if ((!this.IsDeserializing && (this._Inventarios_Unidades != null))) {
                        if ((this._Inventarios_Unidades.IdUnidad != value)) {
                            this.Inventarios_Unidades = null;
                        }
                    }
                    this._IdUnidad = value;
                    this.OnPropertyChanged("IdUnidad");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdServicio {
            get {
                return this._IdServicio;
            }
            set {
                if ((this._IdServicio != value)) {
                    if ((!this.IsDeserializing && (this._Inventarios != null))) {
                        if ((this._Inventarios.IdUnidad != value)) {
                            this.Inventarios = null;
                        }
                    }
                    this._IdServicio = value;
                    this.OnPropertyChanged("IdServicio");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> FechaCreacion {
            get {
                return this._FechaCreacion;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in DateTimeKind does not count as a change and is not stored.
                if ((this._FechaCreacion != value)) {
                    this._FechaCreacion = value;
                    this.OnPropertyChanged("FechaCreacion");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> FechaUltModificacion {
            get {
                return this._FechaUltModificacion;
            }
            set {
                if ((this._FechaUltModificacion != value)) {
                    this._FechaUltModificacion = value;
                    this.OnPropertyChanged("FechaUltModificacion");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Reparacion_Automotores_Agrup Reparacion_Automotores_Agrup {
            get {
                return this._Reparacion_Automotores_Agrup;
            }
            set {
                if ((this._Reparacion_Automotores_Agrup != value)) {
                    // The old parent is kept so the Fixup call can remove this object from that
                    // parent's collection after the field has been overwritten.
                    Reparacion_Automotores_Agrup previousValue = this._Reparacion_Automotores_Agrup;
                    this._Reparacion_Automotores_Agrup = value;
                    // Runs before this property's own notification. The IdAgrup change inside the
                    // Fixup call is raised first, so listeners reacting to the reference already
                    // see the matching key.
                    this.FixupReparacion_Automotores_Agrup(previousValue);
                    this.OnPropertyChanged("Reparacion_Automotores_Agrup");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Reparacion_Marcas Reparacion_Marcas {
            get {
                return this._Reparacion_Marcas;
            }
            set {
                if ((this._Reparacion_Marcas != value)) {
                    Reparacion_Marcas previousValue = this._Reparacion_Marcas;
                    this._Reparacion_Marcas = value;
                    // Same order as for Reparacion_Automotores_Agrup: the IdMarca update and its
                    // notification come before the Reparacion_Marcas notification.
                    this.FixupReparacion_Marcas(previousValue);
                    this.OnPropertyChanged("Reparacion_Marcas");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Clientes Clientes {
            get {
                return this._Clientes;
            }
            set {
                if ((this._Clientes != value)) {
                    Clientes previousValue = this._Clientes;
                    this._Clientes = value;
                    // Clearing Clientes this way also sets IdCliente to null, because the Fixup
                    // call uses the default preserveCurrentValueIfNull of false.
                    this.FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Inventarios Inventarios {
            get {
                return this._Inventarios;
            }
            set {
                if ((this._Inventarios != value)) {
                    Inventarios previousValue = this._Inventarios;
                    this._Inventarios = value;
                    // Fixup runs with the previous value, detaching this object from the old
                    // Inventarios before the new one is linked.
                    this.FixupInventarios(previousValue);
                    this.OnPropertyChanged("Inventarios");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Inventarios_Unidades Inventarios_Unidades {
            get {
                return this._Inventarios_Unidades;
            }
            set {
                if ((this._Inventarios_Unidades != value)) {
                    Inventarios_Unidades previousValue = this._Inventarios_Unidades;
                    this._Inventarios_Unidades = value;
                    // Setting Inventarios_Unidades to null also sets IdUnidad to null through
                    // FixupInventarios_Unidades.
                    this.FixupInventarios_Unidades(previousValue);
                    this.OnPropertyChanged("Inventarios_Unidades");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Reparacion_Automotores_DocRecursos> Reparacion_Automotores_DocRecursos {
            get {
                // Lazy creation means reading this property has a side effect: it allocates the
                // collection and subscribes the handler. Serialization and UI binding that read it
                // will always get a non-null collection.
                if ((this._Reparacion_Automotores_DocRecursos == null)) {
                    this._Reparacion_Automotores_DocRecursos = new TrackableCollection<Reparacion_Automotores_DocRecursos>();
                    this._Reparacion_Automotores_DocRecursos.CollectionChanged += this.Reparacion_Automotores_DocRecursosChanged;
                }
                return this._Reparacion_Automotores_DocRecursos;
            }
            set {
                // The old collection is unsubscribed before replacement so its later changes no
                // longer re-parent items here. Items already inside an assigned collection are not
                // re-pointed, because no CollectionChanged event fires for them. Only later
                // additions reach the handler.
                if ((this._Reparacion_Automotores_DocRecursos != value)) {
                    if ((this._Reparacion_Automotores_DocRecursos != null)) {
                        this._Reparacion_Automotores_DocRecursos.CollectionChanged -= this.Reparacion_Automotores_DocRecursosChanged;
                    }
                    this._Reparacion_Automotores_DocRecursos = value;
                    if ((this._Reparacion_Automotores_DocRecursos != null)) {
                        this._Reparacion_Automotores_DocRecursos.CollectionChanged += this.Reparacion_Automotores_DocRecursosChanged;
                    }
                    this.OnPropertyChanged("Reparacion_Automotores_DocRecursos");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros> Reparacion_Automotores_Mantenimientos_Registros {
            get {
                // Same lazy creation and subscription as Reparacion_Automotores_DocRecursos.
                if ((this._Reparacion_Automotores_Mantenimientos_Registros == null)) {
                    this._Reparacion_Automotores_Mantenimientos_Registros = new TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros>();
                    this._Reparacion_Automotores_Mantenimientos_Registros.CollectionChanged += this.Reparacion_Automotores_Mantenimientos_RegistrosChanged;
                }
                return this._Reparacion_Automotores_Mantenimientos_Registros;
            }
            set {
                // Same swap rule: the handler moves from the old collection to the new one, and
                // assigning null makes the next read create an empty collection.
                if ((this._Reparacion_Automotores_Mantenimientos_Registros != value)) {
                    if ((this._Reparacion_Automotores_Mantenimientos_Registros != null)) {
                        this._Reparacion_Automotores_Mantenimientos_Registros.CollectionChanged -= this.Reparacion_Automotores_Mantenimientos_RegistrosChanged;
                    }
                    this._Reparacion_Automotores_Mantenimientos_Registros = value;
                    if ((this._Reparacion_Automotores_Mantenimientos_Registros != null)) {
                        this._Reparacion_Automotores_Mantenimientos_Registros.CollectionChanged += this.Reparacion_Automotores_Mantenimientos_RegistrosChanged;
                    }
                    this.OnPropertyChanged("Reparacion_Automotores_Mantenimientos_Registros");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Reparacion_Automotores_Mantenimientos> Reparacion_Automotores_Mantenimientos {
            get {
                // Same lazy creation and subscription as the other child collections.
                if ((this._Reparacion_Automotores_Mantenimientos == null)) {
                    this._Reparacion_Automotores_Mantenimientos = new TrackableCollection<Reparacion_Automotores_Mantenimientos>();
                    this._Reparacion_Automotores_Mantenimientos.CollectionChanged += this.Reparacion_Automotores_MantenimientosChanged;
                }
                return this._Reparacion_Automotores_Mantenimientos;
            }
            set {
                // Same handler swap as the other collection setters.
                if ((this._Reparacion_Automotores_Mantenimientos != value)) {
                    if ((this._Reparacion_Automotores_Mantenimientos != null)) {
                        this._Reparacion_Automotores_Mantenimientos.CollectionChanged -= this.Reparacion_Automotores_MantenimientosChanged;
                    }
                    this._Reparacion_Automotores_Mantenimientos = value;
                    if ((this._Reparacion_Automotores_Mantenimientos != null)) {
                        this._Reparacion_Automotores_Mantenimientos.CollectionChanged += this.Reparacion_Automotores_MantenimientosChanged;
                    }
                    this.OnPropertyChanged("Reparacion_Automotores_Mantenimientos");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados> Encabezados {
            get {
                // Same lazy creation and subscription as the other child collections.
                if ((this._Encabezados == null)) {
                    this._Encabezados = new TrackableCollection<Encabezados>();
                    this._Encabezados.CollectionChanged += this.EncabezadosChanged;
                }
                return this._Encabezados;
            }
            set {
                // Same handler swap. After an assignment of null, the next read starts a fresh
                // empty collection.
                if ((this._Encabezados != value)) {
                    if ((this._Encabezados != null)) {
                        this._Encabezados.CollectionChanged -= this.EncabezadosChanged;
                    }
                    this._Encabezados = value;
                    if ((this._Encabezados != null)) {
                        this._Encabezados.CollectionChanged += this.EncabezadosChanged;
                    }
                    this.OnPropertyChanged("Encabezados");
                }
            }
        }

        /// <summary>
        /// Every caller in this class passes the property name explicitly. CallerMemberName only
        /// fills in the name when a caller omits it.
        /// </summary>
        protected void OnPropertyChanged(
                    [System.Runtime.CompilerServices.CallerMemberName()]
                    string propertyName = null) {
            // State changes only for an entity that is neither Added nor Deleted: an Added entity
            // stays Added and a Deleted one stays Deleted. Any other state becomes Modified.
            // Reading ChangeTracker here creates the tracker if none exists yet.
            if ((this.ChangeTracker.State != EntityStateLocal.Added)) {
                if ((this.ChangeTracker.State != EntityStateLocal.Deleted)) {
                    this.ChangeTracker.State = EntityStateLocal.Modified;
                }
            }
            // With no subscribers the event is null and only the state change above takes effect.
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation of the interface event, forwarding to the private event.
        /// Handlers can be attached only through an INotifyPropertyChanged reference, not through
        /// the class type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler PropertyChanged;

        // Common reads and sets the change tracker's state under this name (as Nomina_Bases_PorContrato.cs does).
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }

        /// <summary>
        /// Marked as a data member, so the tracker and its state travel with the entity when it is
        /// serialized.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this._ChangeTracker == null)) {
                    this._ChangeTracker = new ObjectChangeTracker();
                }
                return this._ChangeTracker;
            }
            // Accepts any value, null included. A null is replaced by a new tracker on the next
            // read.
            set {
                this._ChangeTracker = value;
            }
        }

        /// <summary>
        /// Other code can read the flag through derived types, but only the two serialization
        /// callbacks in this class set it.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this._IsDeserializing;
            }
            private set {
                this._IsDeserializing = value;
            }
        }

        /// <summary>
        /// The serializer calls this before member values are set. Setters and handlers fired while
        /// the stream is read then skip reference fixup.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            // Called once all members have been read. From here on, Fixup methods and collection
            // handlers act on every change again.
            this.IsDeserializing = false;
            // Tracking is switched on only after the graph is complete. Enabling it earlier would
            // expose a partly filled entity to the tracker.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps both sides of the link to Reparacion_Automotores_Agrup consistent. It detaches
        /// from the old parent, attaches to the new one and copies the parent's key.
        /// preserveCurrentValueIfNull controls whether a null reference also clears IdAgrup.
        /// </summary>
        private void FixupReparacion_Automotores_Agrup(Reparacion_Automotores_Agrup previousValue, bool preserveCurrentValueIfNull = false) {
            // During deserialization the parent collections and keys come from the stream as they
            // are, so nothing is moved or overwritten.
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                // Contains is checked before Remove, so a parent that no longer lists this object
                // is left untouched.
                if (previousValue.Reparacion_Automotores.Contains(this)) {
                    previousValue.Reparacion_Automotores.Remove(this);
                }
            }
            if (this.Reparacion_Automotores_Agrup != null) {
                // Adds this object to the new parent's Reparacion_Automotores collection.
                this.Reparacion_Automotores_Agrup.Reparacion_Automotores.Add(this);
                // Goes through the IdAgrup setter. The reference is already the new parent and its
                // IdAgrup equals the value, so the setter does not clear it. Trace: parent IdAgrup
                // 4 and stored 2 gives the stored value 4 and one notification.
                this.IdAgrup = this.Reparacion_Automotores_Agrup.IdAgrup;
            }
                        else
            {
                // Every call in this class uses the default of false, so dropping the reference
                // always clears IdAgrup. With true, the existing key would be kept.
                if (!preserveCurrentValueIfNull)
                {
                    this.IdAgrup = null;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupReparacion_Automotores_Agrup, for the Reparacion_Marcas link and
        /// IdMarca.
        /// </summary>
        private void FixupReparacion_Marcas(Reparacion_Marcas previousValue, bool preserveCurrentValueIfNull = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                if (previousValue.Reparacion_Automotores.Contains(this)) {
                    previousValue.Reparacion_Automotores.Remove(this);
                }
            }
            if (this.Reparacion_Marcas != null) {
                this.Reparacion_Marcas.Reparacion_Automotores.Add(this);
                // The IdMarca setter sees a matching reference here and keeps it, then stores the
                // key.
                this.IdMarca = this.Reparacion_Marcas.IdMarca;
            }
                        else
            {
                if (!preserveCurrentValueIfNull)
                {
                    this.IdMarca = null;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupReparacion_Automotores_Agrup, for the Clientes link and IdCliente.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool preserveCurrentValueIfNull = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                if (previousValue.Reparacion_Automotores.Contains(this)) {
                    previousValue.Reparacion_Automotores.Remove(this);
                }
            }
            if (this.Clientes != null) {
                this.Clientes.Reparacion_Automotores.Add(this);
                // The IdCliente setter finds Clientes already pointing at a parent with this key,
                // so it does not clear the reference.
                this.IdCliente = this.Clientes.IdCliente;
            }
                        else
            {
                if (!preserveCurrentValueIfNull)
                {
                    this.IdCliente = null;
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach steps as the other Fixup methods, for the Inventarios link.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue, bool preserveCurrentValueIfNull = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                if (previousValue.Reparacion_Automotores.Contains(this)) {
                    previousValue.Reparacion_Automotores.Remove(this);
                }
            }
            if (this.Inventarios != null) {
                this.Inventarios.Reparacion_Automotores.Add(this);
                this.IdServicio = this.Inventarios.IdUnidad;
            }
                        else
            {
                if (!preserveCurrentValueIfNull)
                {
                    this.IdServicio = null;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupReparacion_Automotores_Agrup, for the Inventarios_Unidades link and
        /// IdUnidad.
        /// </summary>
        private void FixupInventarios_Unidades(Inventarios_Unidades previousValue, bool preserveCurrentValueIfNull = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                if (previousValue.Reparacion_Automotores.Contains(this)) {
                    previousValue.Reparacion_Automotores.Remove(this);
                }
            }
            if (this.Inventarios_Unidades != null) {
                this.Inventarios_Unidades.Reparacion_Automotores.Add(this);
                // The IdUnidad setter finds the reference's key equal to the value and leaves the
                // reference in place.
                this.IdUnidad = this.Inventarios_Unidades.IdUnidad;
            }
                        else
            {
                if (!preserveCurrentValueIfNull)
                {
                    this.IdUnidad = null;
                }
            }
        }

        /// <summary>
        /// Keeps each child's Reparacion_Automotores reference matching membership in this
        /// collection. An event with neither NewItems nor OldItems, such as a Reset, changes
        /// nothing here.
        /// </summary>
        private void Reparacion_Automotores_DocRecursosChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Reparacion_Automotores_DocRecursos item in e.NewItems) {
                    // Assigning through the child's property lets that child run its own reference
                    // handling for the new parent.
                    item.Reparacion_Automotores = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Reparacion_Automotores_DocRecursos item in e.OldItems) {
                    // Only a child still pointing at this object is released. A child already
                    // given another parent keeps that parent.
                    if ((item.Reparacion_Automotores == this)) {
                        item.Reparacion_Automotores = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rules as Reparacion_Automotores_DocRecursosChanged, for maintenance
        /// records.
        /// </summary>
        private void Reparacion_Automotores_Mantenimientos_RegistrosChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Reparacion_Automotores_Mantenimientos_Registros item in e.NewItems) {
                    item.Reparacion_Automotores = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Reparacion_Automotores_Mantenimientos_Registros item in e.OldItems) {
                    // The check keeps a record already moved to another Reparacion_Automotores
                    // from being detached from it.
                    if ((item.Reparacion_Automotores == this)) {
                        item.Reparacion_Automotores = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rules as the other collection handlers, for
        /// Reparacion_Automotores_Mantenimientos.
        /// </summary>
        private void Reparacion_Automotores_MantenimientosChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Reparacion_Automotores_Mantenimientos item in e.NewItems) {
                    item.Reparacion_Automotores = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Reparacion_Automotores_Mantenimientos item in e.OldItems) {
                    // Release happens only when the removed item still references this object.
                    if ((item.Reparacion_Automotores == this)) {
                        item.Reparacion_Automotores = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rules as the other collection handlers, for Encabezados.
        /// </summary>
        private void EncabezadosChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Encabezados item in e.NewItems) {
                    item.Reparacion_Automotores = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Encabezados item in e.OldItems) {
                    // A removed Encabezados item keeps any other parent it has already been given.
                    // Only a reference to this object is set to null.
                    if ((item.Reparacion_Automotores == this)) {
                        item.Reparacion_Automotores = null;
                    }
                }
            }
        }
    }
}
