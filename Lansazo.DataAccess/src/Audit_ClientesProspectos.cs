/*
 * A flat, serializable record of ids, strings, dates, a decimal and flags, where each property
 * raises a change notification and updates a change tracker only when its value actually differs.
 * Every setter follows the same path: compare with the stored field, store the new value, then
 * call OnPropertyChanged. OnPropertyChanged first adjusts ChangeTracker.State and then invokes any
 * PropertyChanged subscribers. The tracker is created lazily on first read and is itself a data
 * member, so its state travels with the object through DataContractSerializer. The two
 * deserialization callbacks bracket the restore: IsDeserializing is true while members are filled
 * in, and change tracking is switched on once the graph is complete.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel; 
    
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once with an id and emit
    /// references for later occurrences, so an object reachable twice in a graph deserializes as
    /// one shared instance rather than two copies.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Audit_ClientesProspectos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Every [DataMember] property here is written and read by DataContractSerializer under its
        /// property name, and with no Order given the members are serialized in alphabetical order,
        /// so renaming a property changes the serialized contract.
        /// </summary>
        [DataMember]
        public int IdAudit_ClientePros
        {
            get
            {
                return _IdAudit_ClientePros;
            }
            set
            {
                // This guard makes re-assigning an identical value a no-op. For example, setting
                // IdAudit_ClientePros to 5 twice raises one notification and updates the tracker
                // once; the second assignment does nothing.
                if (_IdAudit_ClientePros != value)
                {
                    // The field is assigned before OnPropertyChanged runs, so a handler that reads
                    // the property inside the event already sees the new value.
                    _IdAudit_ClientePros = value;
                    // The name is passed as a literal and must match the property exactly;
                    // renaming the property without updating this string leaves bound listeners
                    // watching a name that no longer exists.
                    OnPropertyChanged("IdAudit_ClientePros");
                }
            }
        }
        /// <summary>
        /// Starts at 0, so assigning 0 to a freshly created object fails the inequality test,
        /// raises nothing and leaves the tracker state untouched.
        /// </summary>
        private int _IdAudit_ClientePros;
    
        [DataMember]
        public Nullable<int> IdProspecto
        {
            get
            {
                return _IdProspecto;
            }
            set
            {
                // For Nullable<int> the lifted != treats two nulls as equal and null versus any
                // number as different, so clearing an already-null IdProspecto does nothing, while
                // changing null to 0 counts as a change and notifies.
                if (_IdProspecto != value)
                {
                    _IdProspecto = value;
                    OnPropertyChanged("IdProspecto");
                }
            }
        }
        /// <summary>
        /// Nullable backing fields start as null, so every nullable property on a new object reads
        /// as null until it is assigned.
        /// </summary>
        private Nullable<int> _IdProspecto;
    
        [DataMember]
        public string Nombres
        {
            get
            {
                return _Nombres;
            }
            set
            {
                // String != compares contents ordinally, not references, so assigning an equal
                // string built elsewhere is ignored. Case matters, so "abc" to "ABC" is a change,
                // and so is null to the empty string.
                if (_Nombres != value)
                {
                    _Nombres = value;
                    OnPropertyChanged("Nombres");
                }
            }
        }
        private string _Nombres;
    
        [DataMember]
        public string Correo
        {
            get
            {
                return _Correo;
            }
            set
            {
                if (_Correo != value)
                {
                    _Correo = value;
                    OnPropertyChanged("Correo");
                }
            }
        }
        private string _Correo;
    
        [DataMember]
        public string Correo2
        {
            get
            {
                return _Correo2;
            }
            set
            {
                if (_Correo2 != value)
                {
                    _Correo2 = value;
                    OnPropertyChanged("Correo2");
                }
            }
        }
        private string _Correo2;
    
        [DataMember]
        public string Cargo
        {
            get
            {
                return _Cargo;
            }
            set
            {
                if (_Cargo != value)
                {
                    _Cargo = value;
                    OnPropertyChanged("Cargo");
                }
            }
        }
        private string _Cargo;
    
        [DataMember]
        public Nullable<int> IdCliente1
        {
            get
            {
                return _IdCliente1;
            }
            set
            {
                if (_IdCliente1 != value)
                {
                    _IdCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private Nullable<int> _IdCliente1;
    
        [DataMember]
        public string NomEmpresa
        {
            get
            {
                return _NomEmpresa;
            }
            set
            {
                if (_NomEmpresa != value)
                {
                    _NomEmpresa = value;
                    OnPropertyChanged("NomEmpresa");
                }
            }
        }
        private string _NomEmpresa;
    
        [DataMember]
        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                if (_Direccion != value)
                {
                    _Direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _Direccion;
    
        [DataMember]
        public string Celular
        {
            get
            {
                return _Celular;
            }
            set
            {
                if (_Celular != value)
                {
                    _Celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }
        private string _Celular;
    
        [DataMember]
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                if (_Telefono != value)
                {
                    _Telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _Telefono;
    
        [DataMember]
        public Nullable<int> IdCiudad
        {
            get
            {
                return _IdCiudad;
            }
            set
            {
                if (_IdCiudad != value)
                {
                    _IdCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }
        private Nullable<int> _IdCiudad;
    
        [DataMember]
        public string Producto
        {
            get
            {
                return _Producto;
            }
            set
            {
                if (_Producto != value)
                {
                    _Producto = value;
                    OnPropertyChanged("Producto");
                }
            }
        }
        private string _Producto;
    
        [DataMember]
        public string Nota
        {
            get
            {
                return _Nota;
            }
            set
            {
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _Nota;
    
        [DataMember]
        public Nullable<int> IdEstado
        {
            get
            {
                return _IdEstado;
            }
            set
            {
                if (_IdEstado != value)
                {
                    _IdEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        private Nullable<int> _IdEstado;
    
        [DataMember]
        public Nullable<int> IdGrupo
        {
            get
            {
                return _IdGrupo;
            }
            set
            {
                if (_IdGrupo != value)
                {
                    _IdGrupo = value;
                    OnPropertyChanged("IdGrupo");
                }
            }
        }
        private Nullable<int> _IdGrupo;
    
        [DataMember]
        public Nullable<int> IdMedio
        {
            get
            {
                return _IdMedio;
            }
            set
            {
                if (_IdMedio != value)
                {
                    _IdMedio = value;
                    OnPropertyChanged("IdMedio");
                }
            }
        }
        private Nullable<int> _IdMedio;
    
        [DataMember]
        public Nullable<int> IdProducto
        {
            get
            {
                return _IdProducto;
            }
            set
            {
                if (_IdProducto != value)
                {
                    _IdProducto = value;
                    OnPropertyChanged("IdProducto");
                }
            }
        }
        private Nullable<int> _IdProducto;
    
        [DataMember]
        public Nullable<int> IdClienteConv
        {
            get
            {
                return _IdClienteConv;
            }
            set
            {
                if (_IdClienteConv != value)
                {
                    _IdClienteConv = value;
                    OnPropertyChanged("IdClienteConv");
                }
            }
        }
        private Nullable<int> _IdClienteConv;
    
        [DataMember]
        public Nullable<bool> Sist_EsProcesado
        {
            get
            {
                return _Sist_EsProcesado;
            }
            set
            {
                // Nullable<bool> has three distinct values here: moving from null to false is a
                // change that notifies, while false to false is not.
                if (_Sist_EsProcesado != value)
                {
                    _Sist_EsProcesado = value;
                    OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
        private Nullable<bool> _Sist_EsProcesado;
    
        [DataMember]
        public Nullable<int> Sist_TipoOperacion
        {
            get
            {
                return _Sist_TipoOperacion;
            }
            set
            {
                if (_Sist_TipoOperacion != value)
                {
                    _Sist_TipoOperacion = value;
                    OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
        private Nullable<int> _Sist_TipoOperacion;
    
        [DataMember]
        public Nullable<int> Sist_IdUsuario
        {
            get
            {
                return _Sist_IdUsuario;
            }
            set
            {
                if (_Sist_IdUsuario != value)
                {
                    _Sist_IdUsuario = value;
                    OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
        private Nullable<int> _Sist_IdUsuario;
    
        [DataMember]
        public string Sist_NomUsuario
        {
            get
            {
                return _Sist_NomUsuario;
            }
            set
            {
                if (_Sist_NomUsuario != value)
                {
                    _Sist_NomUsuario = value;
                    OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
        private string _Sist_NomUsuario;
    
        [DataMember]
        public Nullable<System.DateTime> Sist_Fecha
        {
            get
            {
                return _Sist_Fecha;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind, so assigning a value
                // with the same ticks but a different Kind is treated as no change, and the stored
                // value keeps its original Kind.
                if (_Sist_Fecha != value)
                {
                    _Sist_Fecha = value;
                    OnPropertyChanged("Sist_Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _Sist_Fecha;
    
        [DataMember]
        public string AdNomcliente1
        {
            get
            {
                return _AdNomcliente1;
            }
            set
            {
                if (_AdNomcliente1 != value)
                {
                    _AdNomcliente1 = value;
                    OnPropertyChanged("AdNomcliente1");
                }
            }
        }
        private string _AdNomcliente1;
    
        [DataMember]
        public string AdNomCiudad
        {
            get
            {
                return _AdNomCiudad;
            }
            set
            {
                if (_AdNomCiudad != value)
                {
                    _AdNomCiudad = value;
                    OnPropertyChanged("AdNomCiudad");
                }
            }
        }
        private string _AdNomCiudad;
    
        [DataMember]
        public string AdNomEstado
        {
            get
            {
                return _AdNomEstado;
            }
            set
            {
                if (_AdNomEstado != value)
                {
                    _AdNomEstado = value;
                    OnPropertyChanged("AdNomEstado");
                }
            }
        }
        private string _AdNomEstado;
    
        [DataMember]
        public string AdNomGrupo
        {
            get
            {
                return _AdNomGrupo;
            }
            set
            {
                if (_AdNomGrupo != value)
                {
                    _AdNomGrupo = value;
                    OnPropertyChanged("AdNomGrupo");
                }
            }
        }
        private string _AdNomGrupo;
    
        [DataMember]
        public string AdNomMedio
        {
            get
            {
                return _AdNomMedio;
            }
            set
            {
                if (_AdNomMedio != value)
                {
                    _AdNomMedio = value;
                    OnPropertyChanged("AdNomMedio");
                }
            }
        }
        private string _AdNomMedio;
    
        [DataMember]
        public string AdNomProducto
        {
            get
            {
                return _AdNomProducto;
            }
            set
            {
                if (_AdNomProducto != value)
                {
                    _AdNomProducto = value;
                    OnPropertyChanged("AdNomProducto");
                }
            }
        }
        private string _AdNomProducto;
    
        [DataMember]
        public string AdNomClienteConv
        {
            get
            {
                return _AdNomClienteConv;
            }
            set
            {
                if (_AdNomClienteConv != value)
                {
                    _AdNomClienteConv = value;
                    OnPropertyChanged("AdNomClienteConv");
                }
            }
        }
        private string _AdNomClienteConv;
    
        [DataMember]
        public Nullable<System.DateTime> FechaCreacion
        {
            get
            {
                return _FechaCreacion;
            }
            set
            {
                if (_FechaCreacion != value)
                {
                    _FechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<System.DateTime> _FechaCreacion;
    
        [DataMember]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return _FechaUltModificacion;
            }
            set
            {
                // Writing this date through the setter is itself a change, so on a tracked record
                // it alone switches the state to Modified, even when no other field changed.
                if (_FechaUltModificacion != value)
                {
                    _FechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private Nullable<System.DateTime> _FechaUltModificacion;
    
        [DataMember]
        public Nullable<int> IdUsuario
        {
            get
            {
                return _IdUsuario;
            }
            set
            {
                if (_IdUsuario != value)
                {
                    _IdUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private Nullable<int> _IdUsuario;
    
        [DataMember]
        public Nullable<decimal> ValorPropuesta
        {
            get
            {
                return _ValorPropuesta;
            }
            set
            {
                // Decimal equality is by numeric value, not by scale, so replacing 10.5 with 10.50
                // is treated as no change: the stored value keeps its original scale and no
                // notification is raised.
                if (_ValorPropuesta != value)
                {
                    _ValorPropuesta = value;
                    OnPropertyChanged("ValorPropuesta");
                }
            }
        }
        private Nullable<decimal> _ValorPropuesta;
    
        [DataMember]
        public Nullable<System.DateTime> FechaSigContacto
        {
            get
            {
                return _FechaSigContacto;
            }
            set
            {
                if (_FechaSigContacto != value)
                {
                    _FechaSigContacto = value;
                    OnPropertyChanged("FechaSigContacto");
                }
            }
        }
        private Nullable<System.DateTime> _FechaSigContacto;
    
        [DataMember]
        public Nullable<int> IdProductoComp
        {
            get
            {
                return _IdProductoComp;
            }
            set
            {
                if (_IdProductoComp != value)
                {
                    _IdProductoComp = value;
                    OnPropertyChanged("IdProductoComp");
                }
            }
        }
        private Nullable<int> _IdProductoComp;
    
        [DataMember]
        public string AdNomUsuario
        {
            get
            {
                return _AdNomUsuario;
            }
            set
            {
                if (_AdNomUsuario != value)
                {
                    _AdNomUsuario = value;
                    OnPropertyChanged("AdNomUsuario");
                }
            }
        }
        private string _AdNomUsuario;
    
        [DataMember]
        public string AdNomProductoComp
        {
            get
            {
                return _AdNomProductoComp;
            }
            set
            {
                if (_AdNomProductoComp != value)
                {
                    _AdNomProductoComp = value;
                    OnPropertyChanged("AdNomProductoComp");
                }
            }
        }
        private string _AdNomProductoComp;
    
        [DataMember]
        public Nullable<System.DateTime> FechaVigencia
        {
            get
            {
                return _FechaVigencia;
            }
            set
            {
                if (_FechaVigencia != value)
                {
                    _FechaVigencia = value;
                    OnPropertyChanged("FechaVigencia");
                }
            }
        }
        private Nullable<System.DateTime> _FechaVigencia;
    
        [DataMember]
        public string TituloPref
        {
            get
            {
                return _TituloPref;
            }
            set
            {
                if (_TituloPref != value)
                {
                    _TituloPref = value;
                    OnPropertyChanged("TituloPref");
                }
            }
        }
        private string _TituloPref;
    
        [DataMember]
        public Nullable<int> IdCliente2
        {
            get
            {
                return _IdCliente2;
            }
            set
            {
                if (_IdCliente2 != value)
                {
                    _IdCliente2 = value;
                    OnPropertyChanged("IdCliente2");
                }
            }
        }
        private Nullable<int> _IdCliente2;
    
        [DataMember]
        public string AdNomCliente2
        {
            get
            {
                return _AdNomCliente2;
            }
            set
            {
                if (_AdNomCliente2 != value)
                {
                    _AdNomCliente2 = value;
                    OnPropertyChanged("AdNomCliente2");
                }
            }
        }
        private string _AdNomCliente2;

        #endregion

        /// <summary>
        /// The event is implemented explicitly, so subscribers can attach only through an
        /// INotifyPropertyChanged reference, as data-binding code does. Add and remove forward to
        /// the private delegate below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// This is the backing multicast delegate for the explicit event. It is null until the
        /// first handler is added and returns to null when the last one is removed.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// With CallerMemberName, a call with no argument from inside a property setter receives
        /// that property's name. The setters here pass their names explicitly, which gives the same
        /// result.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Only records in none of the Added, Detached or Deleted states are switched to Modified.
            // An Added record keeps Added, a Detached one stays Detached, and a Deleted one stays Deleted. Any other state,
            // including one already Modified, ends up Modified after any real change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Detached && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // Each read of ChangeTracker in the test above goes through its lazy getter, so
                // the first change on a new object creates the tracker before its State is
                // compared.
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate into a local before the null check means a handler removed on
            // another thread between the check and the call cannot turn the invocation into a null
            // dereference.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                // Subscribers run synchronously on the calling thread, after the tracker state has
                // already been updated, so a handler that reads ChangeTracker.State sees the
                // adjusted state.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Because the tracker is a data member, the state set by OnPropertyChanged is serialized
        /// with the record and restored with it on the other side.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker 
        {
            get
            {
                // Lazy creation means this getter never returns null, whether the object was built
                // with new or deserialized without a tracker. The initial state is whatever the
                // ObjectChangeTracker constructor sets.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // No null check is made here: assigning null is accepted, and the next read
                // creates a fresh tracker, discarding any state the previous one held.
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker; 
		#region Deserialization Methods
		
		/// <summary>	
		/// This method is called during the object graph's deserialization process before fixup/resolution of references
		/// and collections is performed.
		/// </summary>
		
		[OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// This runs before any data member is populated, so derived classes can read
			// IsDeserializing to tell values arriving from the serializer apart from ordinary
			// edits.
			IsDeserializing = true;
		}

    	/// <summary>
    	/// This method is called after the object graph has been deserialized and is ready for use and all fixup/resolution
    	/// of references and collections has been completed.
    	/// </summary>

		[OnDeserialized()]
		public void OnDeserializedMethod(StreamingContext context)
		{
			// By this point every member, including ChangeTracker, has been restored, so clearing
			// the flag marks the end of serializer-driven assignments.
			IsDeserializing = false;
			// The flag is set on whichever tracker the record holds after the restore: the
			// deserialized one, or a lazily created one if none arrived in the data.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Gets the value indicating whether the entity is currently being deserialized.
		/// </summary>
		protected bool IsDeserializing
		{
			// The getter is protected so derived classes can read the flag, but only these
			// callbacks can change it.
			get { return _isDeserializing; }
			// The setter is private, so only the two deserialization callbacks in this class can
			// set or clear the flag.
			private set { _isDeserializing = value; }
		}
		/// <summary>
		/// This defaults to false, so an object created with new reports that it is not being
		/// deserialized.
		/// </summary>
		private bool _isDeserializing;
		
		#endregion
    }
}
