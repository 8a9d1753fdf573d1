/*
 * Holds one audit record of a vehicle as a serializable data contract: the vehicle's own values,
 * the system fields Sist_EsProcesado, Sist_TipoOperacion, Sist_IdUsuario, Sist_NomUsuario and
 * Sist_Fecha, and several display-name strings, all serialized through their [DataMember]
 * properties. Every property setter compares the old and new value, stores the new one, and calls
 * OnPropertyChanged only when they differ. That method moves the lazily created ChangeTracker to
 * Modified unless the record is Added or Deleted, then raises INotifyPropertyChanged. The
 * serialization callbacks set IsDeserializing during deserialization and switch change tracking on
 * once every member has been read.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    [DataContract(IsReference=true)]
    public partial class Audit_Automotores : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields carry no serialization attributes of their own; they are written and read
        /// only through the [DataMember] properties below, so every value set while deserializing
        /// passes through a setter and its change check.
        /// </summary>
        int _IdAudit_Automotor;
        string _IdAutomotor;
        string _NumPlaca;
        string _NumChasis;
        string _NumMotor;
        string _Color;
        Nullable<int> _Kilometraje;
        string _Modelo;
        Nullable<int> _IdMarca;
        string _CilindroMarca;
        string _CilindroSerie;
        /// <summary>
        /// Nullable dates stay null until assigned, unlike _Sist_Fecha, which as a plain DateTime
        /// starts at DateTime.MinValue.
        /// </summary>
        Nullable<DateTime> _CilindroFabricacion;
        Nullable<DateTime> _CilindroHidrostatica;
        string _ReguladorNumSerie;
        string _ReguladorMarca;
        string _Nota;
        Nullable<int> _IdCliente;
        string _NomAutomotor;
        bool _EsActivo;
        Nullable<decimal> _ValorBase;
        Nullable<int> _IdAgrup;
        Nullable<int> _IdUnidad;
        Nullable<int> _IdServicio;
        bool _Sist_EsProcesado;
        int _Sist_TipoOperacion;
        int _Sist_IdUsuario;
        string _Sist_NomUsuario;
        DateTime _Sist_Fecha;
        string _AdNomMarca;
        string _AdNomAgrup;
        string _AdNomUnidad;
        string _AdNomServicio;
        string _AdNomCliente;
        Nullable<DateTime> _FechaCreacion;
        Nullable<DateTime> _FechaUltModificacion;
        /// <summary>
        /// Left null until the ChangeTracker getter first runs, so a fresh instance has no tracker
        /// object until something reads ChangeTracker or sets a property to a different value.
        /// </summary>
        ObjectChangeTracker _changeTracker;

        #region Primitive Properties
        /// <summary>
        /// Every property in this region follows one pattern: the flag is computed before
        /// assignment so it reflects the old value, the new value is always stored, and
        /// notification fires only on a real difference.
        /// </summary>
        [DataMember]
        public int IdAudit_Automotor
        {
            get { return _IdAudit_Automotor; }
            set
            {
                // For strings, != compares content, so assigning an equal string held in a
                // different instance raises no event, while null to an empty string does.
                bool flag = _IdAudit_Automotor != value;
                _IdAudit_Automotor = value;
                if (flag)
                    this.OnPropertyChanged("IdAudit_Automotor");
            }
        }
        [DataMember]
        public string IdAutomotor
        {
            get { return _IdAutomotor; }
            set
            {
                bool flag = _IdAutomotor != value;
                _IdAutomotor = value;
                if (flag)
                    this.OnPropertyChanged("IdAutomotor");
            }
        }
        [DataMember]
        public string NumPlaca
        {
            get { return _NumPlaca; }
            set
            {
                bool flag = _NumPlaca != value;
                _NumPlaca = value;
                if (flag)
                    this.OnPropertyChanged("NumPlaca");
            }
        }
        [DataMember]
        public string NumChasis
        {
            get { return _NumChasis; }
            set
            {
                bool flag = _NumChasis != value;
                _NumChasis = value;
                if (flag)
                    this.OnPropertyChanged("NumChasis");
            }
        }
        [DataMember]
        public string NumMotor
        {
            get { return _NumMotor; }
            set
            {
                bool flag = _NumMotor != value;
                _NumMotor = value;
                if (flag)
                    this.OnPropertyChanged("NumMotor");
            }
        }
        [DataMember]
        public string Color
        {
            get { return _Color; }
            set
            {
                bool flag = _Color != value;
                _Color = value;
                if (flag)
                    this.OnPropertyChanged("Color");
            }
        }
        [DataMember]
        public Nullable<int> Kilometraje
        {
            get { return _Kilometraje; }
            set
            {
                // Lifted comparison on Nullable<int>: null to null counts as equal, but null to 0
                // or 1000 to 1001 counts as a change and raises the event.
                bool flag = _Kilometraje != value;
                _Kilometraje = value;
                if (flag)
                    this.OnPropertyChanged("Kilometraje");
            }
        }
        [DataMember]
        public string Modelo
        {
            get { return _Modelo; }
            set
            {
                bool flag = _Modelo != value;
                _Modelo = value;
                if (flag)
                    this.OnPropertyChanged("Modelo");
            }
        }
        [DataMember]
        public Nullable<int> IdMarca
        {
            get { return _IdMarca; }
            set
            {
                bool flag = _IdMarca != value;
                _IdMarca = value;
                if (flag)
                    this.OnPropertyChanged("IdMarca");
            }
        }
        [DataMember]
        public string CilindroMarca
        {
            get { return _CilindroMarca; }
            set
            {
                bool flag = _CilindroMarca != value;
                _CilindroMarca = value;
                if (flag)
                    this.OnPropertyChanged("CilindroMarca");
            }
        }
        [DataMember]
        public string CilindroSerie
        {
            get { return _CilindroSerie; }
            set
            {
                bool flag = _CilindroSerie != value;
                _CilindroSerie = value;
                if (flag)
                    this.OnPropertyChanged("CilindroSerie");
            }
        }
        [DataMember]
        public Nullable<DateTime> CilindroFabricacion
        {
            get { return _CilindroFabricacion; }
            set
            {
                bool flag = _CilindroFabricacion != value;
                _CilindroFabricacion = value;
                if (flag)
                    this.OnPropertyChanged("CilindroFabricacion");
            }
        }
        [DataMember]
        public Nullable<DateTime> CilindroHidrostatica
        {
            get { return _CilindroHidrostatica; }
            set
            {
                bool flag = _CilindroHidrostatica != value;
                _CilindroHidrostatica = value;
                if (flag)
                    this.OnPropertyChanged("CilindroHidrostatica");
            }
        }
        [DataMember]
        public string ReguladorNumSerie
        {
            get { return _ReguladorNumSerie; }
            set
            {
                bool flag = _ReguladorNumSerie != value;
                _ReguladorNumSerie = value;
                if (flag)
                    this.OnPropertyChanged("ReguladorNumSerie");
            }
        }
        [DataMember]
        public string ReguladorMarca
        {
            get { return _ReguladorMarca; }
            set
            {
                bool flag = _ReguladorMarca != value;
                _ReguladorMarca = value;
                if (flag)
                    this.OnPropertyChanged("ReguladorMarca");
            }
        }
        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                bool flag = _Nota != value;
                _Nota = value;
                if (flag)
                    this.OnPropertyChanged("Nota");
            }
        }
        [DataMember]
        public Nullable<int> IdCliente
        {
            get { return _IdCliente; }
            set
            {
                bool flag = _IdCliente != value;
                _IdCliente = value;
                if (flag)
                    this.OnPropertyChanged("IdCliente");
            }
        }
        [DataMember]
        public string NomAutomotor
        {
            get { return _NomAutomotor; }
            set
            {
                bool flag = _NomAutomotor != value;
                _NomAutomotor = value;
                if (flag)
                    this.OnPropertyChanged("NomAutomotor");
            }
        }
        /// <summary>
        /// For bool the check is plain: setting true over true stores nothing new and raises
        /// nothing; true to false marks the record Modified.
        /// </summary>
        [DataMember]
        public bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                bool flag = _EsActivo != value;
                _EsActivo = value;
                if (flag)
                    this.OnPropertyChanged("EsActivo");
            }
        }
        [DataMember]
        public Nullable<decimal> ValorBase
        {
            get { return _ValorBase; }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 1.00m over 1.0m stores the
                // new scale but raises no event and leaves the tracker state unchanged.
                bool flag = _ValorBase != value;
                _ValorBase = value;
                if (flag)
                    this.OnPropertyChanged("ValorBase");
            }
        }
        [DataMember]
        public Nullable<int> IdAgrup
        {
            get { return _IdAgrup; }
            set
            {
                bool flag = _IdAgrup != value;
                _IdAgrup = value;
                if (flag)
                    this.OnPropertyChanged("IdAgrup");
            }
        }
        [DataMember]
        public Nullable<int> IdUnidad
        {
            get { return _IdUnidad; }
            set
            {
                bool flag = _IdUnidad != value;
                _IdUnidad = value;
                if (flag)
                    this.OnPropertyChanged("IdUnidad");
            }
        }
        [DataMember]
        public Nullable<int> IdServicio
        {
            get { return _IdServicio; }
            set
            {
                bool flag = _IdServicio != value;
                _IdServicio = value;
                if (flag)
                    this.OnPropertyChanged("IdServicio");
            }
        }
        /// <summary>
        /// The Sist_ properties hold the audit metadata and use the same setter pattern, so
        /// changing them also marks the record Modified.
        /// </summary>
        [DataMember]
        public bool Sist_EsProcesado
        {
            get { return _Sist_EsProcesado; }
            set
            {
                bool flag = _Sist_EsProcesado != value;
                _Sist_EsProcesado = value;
                if (flag)
                    this.OnPropertyChanged("Sist_EsProcesado");
            }
        }
        [DataMember]
        public int Sist_TipoOperacion
        {
            get { return _Sist_TipoOperacion; }
            set
            {
                bool flag = _Sist_TipoOperacion != value;
                _Sist_TipoOperacion = value;
                if (flag)
                    this.OnPropertyChanged("Sist_TipoOperacion");
            }
        }
        [DataMember]
        public int Sist_IdUsuario
        {
            get { return _Sist_IdUsuario; }
            set
            {
                bool flag = _Sist_IdUsuario != value;
                _Sist_IdUsuario = value;
                if (flag)
                    this.OnPropertyChanged("Sist_IdUsuario");
            }
        }
        [DataMember]
        public string Sist_NomUsuario
        {
            get { return _Sist_NomUsuario; }
            set
            {
                bool flag = _Sist_NomUsuario != value;
                _Sist_NomUsuario = value;
                if (flag)
                    this.OnPropertyChanged("Sist_NomUsuario");
            }
        }
        [DataMember]
        public DateTime Sist_Fecha
        {
            get { return _Sist_Fecha; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind is stored without raising a change.
                bool flag = _Sist_Fecha != value;
                _Sist_Fecha = value;
                if (flag)
                    this.OnPropertyChanged("Sist_Fecha");
            }
        }
        /// <summary>
        /// The AdNom strings are plain data members like the rest; nothing in this class fills them
        /// from the matching Id properties.
        /// </summary>
        [DataMember]
        public string AdNomMarca
        {
            get { return _AdNomMarca; }
            set
            {
                bool flag = _AdNomMarca != value;
                _AdNomMarca = value;
                if (flag)
                    this.OnPropertyChanged("AdNomMarca");
            }
        }
        [DataMember]
        public string AdNomAgrup
        {
            get { return _AdNomAgrup; }
            set
            {
                bool flag = _AdNomAgrup != value;
                _AdNomAgrup = value;
                if (flag)
                    this.OnPropertyChanged("AdNomAgrup");
            }
        }
        [DataMember]
        public string AdNomUnidad
        {
            get { return _AdNomUnidad; }
            set
            {
                bool flag = _AdNomUnidad != value;
                _AdNomUnidad = value;
                if (flag)
                    this.OnPropertyChanged("AdNomUnidad");
            }
        }
        [DataMember]
        public string AdNomServicio
        {
            get { return _AdNomServicio; }
            set
            {
                bool flag = _AdNomServicio != value;
                _AdNomServicio = value;
                if (flag)
                    this.OnPropertyChanged("AdNomServicio");
            }
        }
        [DataMember]
        public string AdNomCliente
        {
            get { return _AdNomCliente; }
            set
            {
                bool flag = _AdNomCliente != value;
                _AdNomCliente = value;
                if (flag)
                    this.OnPropertyChanged("AdNomCliente");
            }
        }
        [DataMember]
        public Nullable<DateTime> FechaCreacion
        {
            get { return _FechaCreacion; }
            set
            {
                bool flag = _FechaCreacion != value;
                _FechaCreacion = value;
                if (flag)
                    this.OnPropertyChanged("FechaCreacion");
            }
        }
        [DataMember]
        public Nullable<DateTime> FechaUltModificacion
        {
            get { return _FechaUltModificacion; }
            set
            {
                bool flag = _FechaUltModificacion != value;
                _FechaUltModificacion = value;
                if (flag)
                    this.OnPropertyChanged("FechaUltModificacion");
            }
        }
        #endregion

        /// <summary>
        /// Callers here pass the property name explicitly; if it is omitted, CallerMemberName
        /// supplies the calling member's name. Reading ChangeTracker may create the tracker first.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are preserved so that an edit does not turn a pending insert or
            // delete into an update; any other state becomes Modified.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }

            // Copying the delegate to a local first means a handler removed after the null check
            // cannot leave a null delegate to be invoked.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and their handlers are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Not marked [DataMember], so subscribed handlers are not part of the data contract and a
        /// deserialized instance starts with none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Serialized with the entity, so its state travels with the record. The getter creates a
        /// new tracker whenever the field is null, including after null is assigned through the
        /// setter.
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
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the private setter
        /// means only those callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before any member is read from the stream, so it is set before any property setter
        /// is called during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Runs after every member, including ChangeTracker, has been read, so tracking is
            // enabled on the deserialized tracker, or on a new one if none was read.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
