/*
 * A serializable, change-tracked record holding a flat set of prospect details: contact data,
 * company and advisor names, a proposal value, follow-up and validity dates, and signature fields.
 * Every property setter compares the incoming value with its backing field and, only when they
 * differ, stores it and calls OnPropertyChanged. OnPropertyChanged marks the shared ChangeTracker
 * as Modified unless it is already Added or Deleted, and then notifies any PropertyChanged
 * subscribers. The tracker is created lazily on first read. Two serializer callbacks bracket
 * deserialization, raising the IsDeserializing flag before members are filled and switching change
 * tracking on once they are.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer preserve object identity: an instance
    /// reached twice in one graph is written once and referenced by id afterwards, so shared
    /// references and cycles survive a round trip.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VProspectos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves every field at its default: 0 for the id, null for strings and nullable values.
        /// No ChangeTracker exists until something first reads the property.
        /// </summary>
        public VProspectos()
        {
        }
        private int _idProspecto;
        [DataMember()]
        public int IdProspecto
        {
            get
            {
                return _idProspecto;
            }
            set
            {
                // Skipping equal assignments means writing the same id again neither flips the
                // tracker to Modified nor raises PropertyChanged. Every setter below follows the
                // same compare, store and notify order.
                if (_idProspecto != value)
                {
                    _idProspecto = value;
                    OnPropertyChanged("IdProspecto");
                }
            }
        }
        private string _nombres;
        [DataMember()]
        public string Nombres
        {
            get
            {
                return _nombres;
            }
            set
            {
                // String != compares contents ordinally, so an equal string held in a different
                // instance is not a change. Null versus empty string, or values differing only in
                // case, do count as changes.
                if (_nombres != value)
                {
                    _nombres = value;
                    OnPropertyChanged("Nombres");
                }
            }
        }
        private string _correo;
        [DataMember()]
        public string Correo
        {
            get
            {
                return _correo;
            }
            set
            {
                if (_correo != value)
                {
                    _correo = value;
                    OnPropertyChanged("Correo");
                }
            }
        }
        private string _correo2;
        [DataMember()]
        public string Correo2
        {
            get
            {
                return _correo2;
            }
            set
            {
                if (_correo2 != value)
                {
                    _correo2 = value;
                    OnPropertyChanged("Correo2");
                }
            }
        }
        private string _cargo;
        [DataMember()]
        public string Cargo
        {
            get
            {
                return _cargo;
            }
            set
            {
                if (_cargo != value)
                {
                    _cargo = value;
                    OnPropertyChanged("Cargo");
                }
            }
        }
        private string _nomAsesor;
        [DataMember()]
        public string NomAsesor
        {
            get
            {
                return _nomAsesor;
            }
            set
            {
                if (_nomAsesor != value)
                {
                    _nomAsesor = value;
                    OnPropertyChanged("NomAsesor");
                }
            }
        }
        private string _nomEmpresa;
        [DataMember()]
        public string NomEmpresa
        {
            get
            {
                return _nomEmpresa;
            }
            set
            {
                if (_nomEmpresa != value)
                {
                    _nomEmpresa = value;
                    OnPropertyChanged("NomEmpresa");
                }
            }
        }
        private string _direccion;
        [DataMember()]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _celular;
        [DataMember()]
        public string Celular
        {
            get
            {
                return _celular;
            }
            set
            {
                if (_celular != value)
                {
                    _celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }
        private string _telefono;
        [DataMember()]
        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _nomCiudad;
        [DataMember()]
        public string NomCiudad
        {
            get
            {
                return _nomCiudad;
            }
            set
            {
                if (_nomCiudad != value)
                {
                    _nomCiudad = value;
                    OnPropertyChanged("NomCiudad");
                }
            }
        }
        private string _nota;
        [DataMember()]
        public string Nota
        {
            get
            {
                return _nota;
            }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nomEstado;
        [DataMember()]
        public string NomEstado
        {
            get
            {
                return _nomEstado;
            }
            set
            {
                if (_nomEstado != value)
                {
                    _nomEstado = value;
                    OnPropertyChanged("NomEstado");
                }
            }
        }
        private string _nomGrupo;
        [DataMember()]
        public string NomGrupo
        {
            get
            {
                return _nomGrupo;
            }
            set
            {
                if (_nomGrupo != value)
                {
                    _nomGrupo = value;
                    OnPropertyChanged("NomGrupo");
                }
            }
        }
        private string _nomMedio;
        [DataMember()]
        public string NomMedio
        {
            get
            {
                return _nomMedio;
            }
            set
            {
                if (_nomMedio != value)
                {
                    _nomMedio = value;
                    OnPropertyChanged("NomMedio");
                }
            }
        }
        private string _nomProducto;
        [DataMember()]
        public string NomProducto
        {
            get
            {
                return _nomProducto;
            }
            set
            {
                if (_nomProducto != value)
                {
                    _nomProducto = value;
                    OnPropertyChanged("NomProducto");
                }
            }
        }
        private string _nomClienteAsociado;
        [DataMember()]
        public string NomClienteAsociado
        {
            get
            {
                return _nomClienteAsociado;
            }
            set
            {
                if (_nomClienteAsociado != value)
                {
                    _nomClienteAsociado = value;
                    OnPropertyChanged("NomClienteAsociado");
                }
            }
        }
        /// <summary>
        /// Null here means no proposal value has been set, which is distinct from a value of 0.
        /// </summary>
        private System.Nullable<decimal> _valorPropuesta;
        [DataMember()]
        public Nullable<decimal> ValorPropuesta
        {
            get
            {
                return _valorPropuesta;
            }
            set
            {
                // The lifted comparison treats null and null as equal, so clearing an
                // already-empty value is a no-op. Decimal equality ignores scale: 1.0m == 1.00m is
                // true, so assigning 1.00 over 1.0 raises nothing and the stored value keeps its
                // old scale.
                if (_valorPropuesta != value)
                {
                    _valorPropuesta = value;
                    OnPropertyChanged("ValorPropuesta");
                }
            }
        }
        private System.Nullable<System.DateTime> _fechaSigContacto;
        [DataMember()]
        public Nullable<System.DateTime> FechaSigContacto
        {
            get
            {
                return _fechaSigContacto;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant tagged Utc over one tagged Local with equal ticks is therefore not
                // treated as a change.
                if (_fechaSigContacto != value)
                {
                    _fechaSigContacto = value;
                    OnPropertyChanged("FechaSigContacto");
                }
            }
        }
        private string _nomProductoComp;
        [DataMember()]
        public string NomProductoComp
        {
            get
            {
                return _nomProductoComp;
            }
            set
            {
                if (_nomProductoComp != value)
                {
                    _nomProductoComp = value;
                    OnPropertyChanged("NomProductoComp");
                }
            }
        }
        private string _tituloPref;
        [DataMember()]
        public string TituloPref
        {
            get
            {
                return _tituloPref;
            }
            set
            {
                if (_tituloPref != value)
                {
                    _tituloPref = value;
                    OnPropertyChanged("TituloPref");
                }
            }
        }
        /// <summary>
        /// Same nullable-date handling as FechaSigContacto: null means no date, and only a
        /// differing tick count or a null/non-null switch counts as a change.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaVigencia;
        [DataMember()]
        public Nullable<System.DateTime> FechaVigencia
        {
            get
            {
                return _fechaVigencia;
            }
            set
            {
                if (_fechaVigencia != value)
                {
                    _fechaVigencia = value;
                    OnPropertyChanged("FechaVigencia");
                }
            }
        }
        private string _firmaCargo;
        [DataMember()]
        public string FirmaCargo
        {
            get
            {
                return _firmaCargo;
            }
            set
            {
                if (_firmaCargo != value)
                {
                    _firmaCargo = value;
                    OnPropertyChanged("FirmaCargo");
                }
            }
        }
        private string _firmaCelular;
        [DataMember()]
        public string FirmaCelular
        {
            get
            {
                return _firmaCelular;
            }
            set
            {
                if (_firmaCelular != value)
                {
                    _firmaCelular = value;
                    OnPropertyChanged("FirmaCelular");
                }
            }
        }
        private string _firmaCorreo;
        [DataMember()]
        public string FirmaCorreo
        {
            get
            {
                return _firmaCorreo;
            }
            set
            {
                if (_firmaCorreo != value)
                {
                    _firmaCorreo = value;
                    OnPropertyChanged("FirmaCorreo");
                }
            }
        }
        private string _firmaNombre;
        [DataMember()]
        public string FirmaNombre
        {
            get
            {
                return _firmaNombre;
            }
            set
            {
                if (_firmaNombre != value)
                {
                    _firmaNombre = value;
                    OnPropertyChanged("FirmaNombre");
                }
            }
        }
        private string _firmaSkypeId;
        [DataMember()]
        public string FirmaSkypeId
        {
            get
            {
                return _firmaSkypeId;
            }
            set
            {
                if (_firmaSkypeId != value)
                {
                    _firmaSkypeId = value;
                    OnPropertyChanged("FirmaSkypeId");
                }
            }
        }
        private string _firmaTelFijo;
        [DataMember()]
        public string FirmaTelFijo
        {
            get
            {
                return _firmaTelFijo;
            }
            set
            {
                if (_firmaTelFijo != value)
                {
                    _firmaTelFijo = value;
                    OnPropertyChanged("FirmaTelFijo");
                }
            }
        }
        private string _firmaTituloPref;
        [DataMember()]
        public string FirmaTituloPref
        {
            get
            {
                return _firmaTituloPref;
            }
            set
            {
                if (_firmaTituloPref != value)
                {
                    _firmaTituloPref = value;
                    OnPropertyChanged("FirmaTituloPref");
                }
            }
        }
        /// <summary>
        /// Updates the tracker state first and notifies subscribers second, so a handler already
        /// sees Modified when it runs. CallerMemberName would supply the calling member's name if
        /// no argument were given; every setter here passes its name explicitly.
        /// </summary>
        protected void OnPropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName =  null)
        {
            // Added and Deleted are kept as they are, so editing an object that is new or marked
            // for deletion does not downgrade it to Modified. Any other state, including
            // Unchanged, becomes Modified. This step runs even with no subscribers, and reading
            // ChangeTracker creates a tracker if none exists.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means an unsubscribe on another thread between the
            // null check and the call cannot turn the invocation into a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
            // With no subscribers the event field is null and the method stops after the tracker
            // update.
            if (handler == null)
            {
                return;
            }
            handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Explicit interface implementation: the class exposes no public PropertyChanged event, so
        /// subscribers must hold an INotifyPropertyChanged reference. Both accessors forward to the
        /// private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }
        /// <summary>
        /// The combined subscriber delegate. It is not a DataMember, so subscriptions are not
        /// serialized and a deserialized copy starts with none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker. Null until the getter first runs or a caller assigns a
        /// tracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Serialized with the entity, so its tracked state travels with the data across a
        /// serialization round trip.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null. Assigning null through the
                // setter discards the current tracker, and the next read builds a fresh one,
                // losing the earlier state.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // Replaces the tracker outright with no change notification. Later setter calls
                // update whichever tracker is assigned here.
                _changeTracker = value;
            }
        }
        /// <summary>
        /// Set only by the two serialization callbacks below: true between OnDeserializing and
        /// OnDeserialized, and false otherwise.
        /// </summary>
        private bool _isDeserializing;
        protected bool IsDeserializing {get { return _isDeserializing; } private set { _isDeserializing = value; } }
        /// <summary>
        /// The serializer invokes this before any data member is populated.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        /// <summary>
        /// The serializer invokes this after all data members, including ChangeTracker, have been
        /// populated.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = false;
            // Reading through the property means that if the stream carried no tracker, a new one
            // is created here before tracking is enabled. Tracking is switched on only after every
            // member has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
