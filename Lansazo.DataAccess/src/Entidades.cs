/*
 * Represents a user row as a self-tracking entity that keeps its foreign keys, reference
 * properties and collections in step with the inverse ends on related entities. Every setter that
 * changes a value calls OnPropertyChanged, which sets ChangeTracker to Modified unless it is Added
 * or Deleted, and then raises PropertyChanged. Reference setters run a Fixup method that moves
 * this user between the old and new target's back collection and copies the target's key. Key
 * setters drop a loaded reference whose key no longer matches. Collections are created on first
 * read, and their handlers set or clear the inverse end of each added or removed item. Between the
 * OnDeserializing and OnDeserialized callbacks, every fixup and key check is skipped.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    
    #pragma warning disable 1591
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Usuarios : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the scalar columns. Each is written only by its own property setter
        /// in this class, which compares first, so an unchanged value neither raises
        /// PropertyChanged nor marks the entity Modified.
        /// </summary>
        private int idUsuario;
        private string nomUsuario;
        private string nota;
        private string clave;
        private bool esActivo;
        private string preguntaSecreta;
        private string respuestaSecreta;
        private string correoElectronico;
        private string claveSalt;
        private bool esRol;
        private bool esEspecial;
        private bool cambiarClave;
        private bool facConIvaIncl;
        /// <summary>
        /// Nullable foreign key values, where null means no related row. IdCliente, IdRolPadre,
        /// IdBodega and IdLista are kept in step with the clientes, usuarios2, inventariosBodegas
        /// and inventariosListas references below.
        /// </summary>
        private System.Nullable<int> idCliente;
        private System.Nullable<int> idRolPadre;
        private bool esVersion;
        private System.Nullable<int> idBodega;
        private System.Nullable<int> idLista;
        private string firmaCelular;
        private string firmaSkypeId;
        private string firmaCargo;
        private string firmaTituloPref;
        private string firmaNombre;
        private string firmaCorreo;
        private string firmaTelFijo;
        /// <summary>
        /// Reference ends of many-to-one relations. Each changes through its property, whose Fixup
        /// call updates the matching key and the target's back collection. usuarios2 holds another
        /// instance of this same Usuarios type.
        /// </summary>
        private Inventarios_Bodegas inventariosBodegas;
        private Usuarios usuarios2;
        private Inventarios_Listas inventariosListas;
        private Clientes clientes;
        /// <summary>
        /// Collection ends, left null until their property is first read or assigned. Any
        /// collection installed through a property has its Fixup handler subscribed to
        /// CollectionChanged.
        /// </summary>
        private TrackableCollection<Clientes_Prospectos> clientes_Prospectos;
        private TrackableCollection<InterfazPos_Items> interfazPos_Items;
        private TrackableCollection<MenuPorUsuario> menuPorUsuario;
        private TrackableCollection<Permisos_InterfacesPorUsuario> permisos_InterfacesPorUsuario;
        private TrackableCollection<Usuarios> usuarios1;
        private TrackableCollection<Permisos_Alertas> permisos_Alertas;
        private TrackableCollection<Usuarios> usuarios11;
        private TrackableCollection<Usuarios> usuarios3;
        private TrackableCollection<Permisos_ControlesPorUsuarios_Grid> permisos_ControlesPorUsuarios_Grid;
        private TrackableCollection<Inventarios_MaximosYMinimos> inventarios_MaximosYMinimos;
        private TrackableCollection<Usuarios_Correos> usuarios_Correos;
        private TrackableCollection<Empresas_ResolucionesFacturacion> empresas_ResolucionesFacturacion;
        private TrackableCollection<Usuarios_Tareas> usuarios_Tareas;
        private TrackableCollection<Permisos_ControlesPorUsuarios> permisos_ControlesPorUsuarios;
        /// <summary>
        /// Private delegate behind PropertyChanged. Only OnPropertyChanged invokes it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The event is implemented explicitly, so a caller must hold the entity as
        /// INotifyPropertyChanged to subscribe. Handlers are combined into _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Central change hook for every setter. Unchanged or Modified becomes Modified, while
        /// Added and Deleted are left as they are, so a pending insert or delete is not overwritten
        /// by Modified. Reading ChangeTracker here creates a tracker if none exists yet. When
        /// called with no argument, CallerMemberName supplies the calling property's name, for
        /// example "Nota" from the Nota setter.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is copied to a local, so a handler removed between the null check and
            // the call cannot leave a null to be invoked.
            var handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Created lazily by the ChangeTracker getter, so it is non-null after any read of that
        /// property.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the entity so that its tracking state travels with it. The getter never
        /// returns null: a missing tracker, including one set to null through the setter, is
        /// replaced by a new ObjectChangeTracker on the next read.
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
                _changeTracker = value;
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every Fixup method
        /// and every foreign key setter checks it.
        /// </summary>
        private bool _isDeserializing = false;
    
        /// <summary>
        /// Outside this class the flag is read-only. Derived types can read it, but only the two
        /// serialization callbacks here change it.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        
        /// <summary>
        /// The data contract serializer calls this before any member is read. Setters and
        /// collection handlers reached while members are being restored therefore skip their
        /// relation work.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs once all members are restored. The flag is cleared first so fixups run again for
        /// later edits, and then tracking is switched on for the tracker, which the getter creates
        /// here if the stream carried none.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Primary key value, with no reference check. Users that point here through Usuarios2 get
        /// this value copied into their IdRolPadre only when that reference is assigned, so this
        /// class does not push a later change here to them.
        /// </summary>
        [DataMember]
        public int IdUsuario
        {
            get
            {
                return this.idUsuario;
            }
            set
            {
                if (this.idUsuario != value)
                {
                    this.idUsuario = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// String != compares by value, so assigning equal text is a no-op. Null and the empty
        /// string count as different values and do trigger a change.
        /// </summary>
        [DataMember]
        public string NomUsuario
        {
            get
            {
                return this.nomUsuario;
            }
            set
            {
                if (this.nomUsuario != value)
                {
                    this.nomUsuario = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain scalar with the same compare, store and notify steps. The notification name comes
        /// from CallerMemberName.
        /// </summary>
        [DataMember]
        public string Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                if (this.nota != value)
                {
                    this.nota = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned. This setter applies no transformation, so whatever the
        /// caller passes is what gets tracked and serialized.
        /// </summary>
        [DataMember]
        public string Clave
        {
            get
            {
                return this.clave;
            }
            set
            {
                if (this.clave != value)
                {
                    this.clave = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// A bool setter notifies only when the value actually flips. Assigning true to a flag that
        /// is already true leaves the tracker state untouched.
        /// </summary>
        [DataMember]
        public bool EsActivo
        {
            get
            {
                return this.esActivo;
            }
            set
            {
                if (this.esActivo != value)
                {
                    this.esActivo = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public string PreguntaSecreta
        {
            get
            {
                return this.preguntaSecreta;
            }
            set
            {
                if (this.preguntaSecreta != value)
                {
                    this.preguntaSecreta = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public string RespuestaSecreta
        {
            get
            {
                return this.respuestaSecreta;
            }
            set
            {
                if (this.respuestaSecreta != value)
                {
                    this.respuestaSecreta = value;
                    this.OnPropertyChanged();
                }
            }
        }
        [DataMember]
        public string CorreoElectronico
        {
            get
            {
                return this.correoElectronico;
            }
            set
            {
                if (this.correoElectronico != value)
                {
                    this.correoElectronico = value;
                    this.OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Independent of Clave. Setting both raises two PropertyChanged events, one per property,
        /// and each marks the entity Modified.
        /// </summary>
        [DataMember]
        public string ClaveSalt
        {
            get
            {
                return this.claveSalt;
            }
            set
            {
                if (this.claveSalt != value)
                {
                    this.claveSalt = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public bool EsRol
        {
            get
            {
                return this.esRol;
            }
            set
            {
                if (this.esRol != value)
                {
                    this.esRol = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public bool EsEspecial
        {
            get
            {
                return this.esEspecial;
            }
            set
            {
                if (this.esEspecial != value)
                {
                    this.esEspecial = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public bool CambiarClave
        {
            get
            {
                return this.cambiarClave;
            }
            set
            {
                if (this.cambiarClave != value)
                {
                    this.cambiarClave = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public bool FacConIvaIncl
        {
            get
            {
                return this.facConIvaIncl;
            }
            set
            {
                if (this.facConIvaIncl != value)
                {
                    this.facConIvaIncl = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Key setter with a reference check. Trace, with idCliente 3, a loaded Clientes whose
        /// IdCliente is 3, and 5 assigned: the keys differ, so Clientes is set to null.
        /// FixupClientes then removes this user from that client's Usuarios and, with skipKeys
        /// false, re-enters here with null, which stores null and notifies. Control returns, stores
        /// 5 and notifies again. Assigning 3 would be a no-op.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                if (this.idCliente != value)
                {
                    // During deserialization, key and reference members arrive in whatever order
                    // the serializer uses. Skipping the check keeps a reference restored before
                    // its key from being dropped.
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted over Nullable, so a null value never equals a
                        // non-null key. Assigning null while a client with a key is loaded
                        // therefore clears the reference.
                        if (clientes != null && clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    this.idCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        
        /// <summary>
        /// Key of the Usuarios2 reference, compared against that user's IdUsuario, an int.
        /// Assigning null therefore always drops a loaded Usuarios2, and FixupUsuarios2 then
        /// removes this user from that user's Usuarios1.
        /// </summary>
        [DataMember]
        public Nullable<int> IdRolPadre
        {
            get
            {
                return this.idRolPadre;
            }
            set
            {
                if (this.idRolPadre != value)
                {
                    if (!IsDeserializing)
                    {
                        if (usuarios2 != null && usuarios2.IdUsuario != value)
                        {
                            Usuarios2 = null;
                        }
                    }
                    this.idRolPadre = value;
                    this.OnPropertyChanged("IdRolPadre");
                }
            }
        }
        
        [DataMember]
        public bool EsVersion
        {
            get
            {
                return this.esVersion;
            }
            set
            {
                if (this.esVersion != value)
                {
                    this.esVersion = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Matched against Inventarios_Bodegas.IdBodega. On a mismatch the reference is cleared,
        /// and its fixup takes this user out of the old target's Usuarios before the new key is
        /// stored.
        /// </summary>
        [DataMember]
        public Nullable<int> IdBodega
        {
            get
            {
                return this.idBodega;
            }
            set
            {
                if (this.idBodega != value)
                {
                    if (!IsDeserializing)
                    {
                        if (inventariosBodegas != null && inventariosBodegas.IdBodega != value)
                        {
                            Inventarios_Bodegas = null;
                        }
                    }
                    this.idBodega = value;
                    this.OnPropertyChanged("IdBodega");
                }
            }
        }
        
        /// <summary>
        /// Same check against Inventarios_Listas.IdLista. Setting only the key never loads or
        /// attaches a matching Inventarios_Listas; it only drops one that does not match.
        /// </summary>
        [DataMember]
        public Nullable<int> IdLista
        {
            get
            {
                return this.idLista;
            }
            set
            {
                if (this.idLista != value)
                {
                    if (!IsDeserializing)
                    {
                        if (inventariosListas != null && inventariosListas.IdLista != value)
                        {
                            Inventarios_Listas = null;
                        }
                    }
                    this.idLista = value;
                    this.OnPropertyChanged("IdLista");
                }
            }
        }
        
        /// <summary>
        /// The Firma string members from here through FirmaTelFijo are plain scalars with no rules
        /// across members. Each notifies under its own name.
        /// </summary>
        [DataMember]
        public string FirmaCelular
        {
            get
            {
                return this.firmaCelular;
            }
            set
            {
                if (this.firmaCelular != value)
                {
                    this.firmaCelular = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public string FirmaSkypeId
        {
            get
            {
                return this.firmaSkypeId;
            }
            set
            {
                if (this.firmaSkypeId != value)
                {
                    this.firmaSkypeId = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public string FirmaCargo
        {
            get
            {
                return this.firmaCargo;
            }
            set
            {
                if (this.firmaCargo != value)
                {
                    this.firmaCargo = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public string FirmaTituloPref
        {
            get
            {
                return this.firmaTituloPref;
            }
            set
            {
                if (this.firmaTituloPref != value)
                {
                    this.firmaTituloPref = value;
                    this.OnPropertyChanged();
                }
            }
        }
    
        
        [DataMember]
        public string FirmaNombre
        {
            get
            {
                return this.firmaNombre;
            }
            set
            {
                if (this.firmaNombre != value)
                {
                    this.firmaNombre = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public string FirmaCorreo
        {
            get
            {
                return this.firmaCorreo;
            }
            set
            {
                if (this.firmaCorreo != value)
                {
                    this.firmaCorreo = value;
                    this.OnPropertyChanged();
                }
            }
        }
        
        [DataMember]
        public string FirmaTelFijo
        {
            get
            {
                return this.firmaTelFijo;
            }
            set
            {
                if (this.firmaTelFijo != value)
                {
                    this.firmaTelFijo = value;
                    this.OnPropertyChanged();
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The field is assigned before FixupInventarios_Bodegas runs, so the fixup reads the new
        /// target from the field and gets the old one as previousValue. Example: assigning a target
        /// with IdBodega 7 over null adds this user to its Usuarios and sets IdBodega to 7. The
        /// IdBodega setter finds the keys equal and keeps the reference, and then
        /// "Inventarios_Bodegas" is raised.
        /// </summary>
        [DataMember]
        public Inventarios_Bodegas Inventarios_Bodegas
        {
            get
            {
                return inventariosBodegas;
            }
            set
            {
                // ReferenceEquals is used, not Equals, so assigning the same instance is a no-op,
                // while a different instance with equal data still runs the fixup.
                if (!ReferenceEquals(inventariosBodegas, value))
                {
                    var previousValue = inventariosBodegas;
                    inventariosBodegas = value;
                    FixupInventarios_Bodegas(previousValue);
                    OnPropertyChanged("Inventarios_Bodegas");
                }
            }
        }
    
        /// <summary>
        /// Self reference: the target is another Usuarios whose IdUsuario becomes this user's
        /// IdRolPadre and whose Usuarios1 holds this user. When the Add in FixupUsuarios2 raises
        /// the target's FixupUsuarios1, that handler assigns the same target here again, and the
        /// ReferenceEquals check stops it.
        /// </summary>
        [DataMember]
        public Usuarios Usuarios2
        {
            get
            {
                return usuarios2;
            }
            set
            {
                if (!ReferenceEquals(usuarios2, value))
                {
                    var previousValue = usuarios2;
                    usuarios2 = value;
                    FixupUsuarios2(previousValue);
                    OnPropertyChanged("Usuarios2");
                }
            }
        }
    
        /// <summary>
        /// Many-to-one reference keyed by IdLista. Its fixup moves this user from the previous
        /// target's Usuarios to the new one's.
        /// </summary>
        [DataMember]
        public Inventarios_Listas Inventarios_Listas
        {
            get
            {
                return inventariosListas;
            }
            set
            {
                if (!ReferenceEquals(inventariosListas, value))
                {
                    var previousValue = inventariosListas;
                    inventariosListas = value;
                    FixupInventarios_Listas(previousValue);
                    OnPropertyChanged("Inventarios_Listas");
                }
            }
        }
    
        /// <summary>
        /// Reference to the client. Assigning a client copies its IdCliente through FixupClientes,
        /// and assigning null sets IdCliente to null.
        /// </summary>
        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return clientes;
            }
            set
            {
                if (!ReferenceEquals(clientes, value))
                {
                    var previousValue = clientes;
                    clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
    
        /// <summary>
        /// One-to-many collection. Because the getter subscribes FixupClientes_Prospectos when it
        /// creates the collection, and the setter subscribes it on any non-null value, no
        /// collection reached through this property lacks the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
        {
            get
            {
                if (clientes_Prospectos == null)
                {
                    clientes_Prospectos = new TrackableCollection<Clientes_Prospectos>();
                    // Subscribing at creation means that additions to a freshly created collection
                    // are handled at once.
                    clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                }
                return clientes_Prospectos;
            }
            set
            {
                if (!ReferenceEquals(clientes_Prospectos, value))
                {
                    if (clientes_Prospectos != null)
                    {
                        // Unsubscribing first means the replaced collection stops rewriting its
                        // items' references once it is detached from this user. The setter itself
                        // does not run the handler for items already inside the new collection;
                        // only later additions and removals go through it.
                        clientes_Prospectos.CollectionChanged -= FixupClientes_Prospectos;
                    }
                    clientes_Prospectos = value;
                    if (clientes_Prospectos != null)
                    {
                        clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                    }
                    OnPropertyChanged("Clientes_Prospectos");
                }
            }
        }
    
        /// <summary>
        /// Same create and swap steps. Each item added here has its Usuarios reference pointed at
        /// this user by FixupInterfazPos_Items.
        /// </summary>
        [DataMember]
        public TrackableCollection<InterfazPos_Items> InterfazPos_Items
        {
            get
            {
                if (interfazPos_Items == null)
                {
                    interfazPos_Items = new TrackableCollection<InterfazPos_Items>();
                    interfazPos_Items.CollectionChanged += FixupInterfazPos_Items;
                }
                return interfazPos_Items;
            }
            set
            {
                if (!ReferenceEquals(interfazPos_Items, value))
                {
                    if (interfazPos_Items != null)
                    {
                        interfazPos_Items.CollectionChanged -= FixupInterfazPos_Items;
                    }
                    interfazPos_Items = value;
                    if (interfazPos_Items != null)
                    {
                        interfazPos_Items.CollectionChanged += FixupInterfazPos_Items;
                    }
                    OnPropertyChanged("InterfazPos_Items");
                }
            }
        }
    
        /// <summary>
        /// Adding an entry sets its Usuarios to this user. Removing one clears that reference only
        /// if it still points here.
        /// </summary>
        [DataMember]
        public TrackableCollection<MenuPorUsuario> MenuPorUsuario
        {
            get
            {
                if (menuPorUsuario == null)
                {
                    menuPorUsuario = new TrackableCollection<MenuPorUsuario>();
                    menuPorUsuario.CollectionChanged += FixupMenuPorUsuario;
                }
                return menuPorUsuario;
            }
            set
            {
                if (!ReferenceEquals(menuPorUsuario, value))
                {
                    if (menuPorUsuario != null)
                    {
                        menuPorUsuario.CollectionChanged -= FixupMenuPorUsuario;
                    }
                    menuPorUsuario = value;
                    if (menuPorUsuario != null)
                    {
                        menuPorUsuario.CollectionChanged += FixupMenuPorUsuario;
                    }
                    OnPropertyChanged("MenuPorUsuario");
                }
            }
        }
    
        /// <summary>
        /// FixupPermisos_InterfacesPorUsuario keeps each item's Usuarios reference in step with its
        /// membership here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Permisos_InterfacesPorUsuario> Permisos_InterfacesPorUsuario
        {
            get
            {
                if (permisos_InterfacesPorUsuario == null)
                {
                    permisos_InterfacesPorUsuario = new TrackableCollection<Permisos_InterfacesPorUsuario>();
                    permisos_InterfacesPorUsuario.CollectionChanged += FixupPermisos_InterfacesPorUsuario;
                }
                return permisos_InterfacesPorUsuario;
            }
            set
            {
                if (!ReferenceEquals(permisos_InterfacesPorUsuario, value))
                {
                    if (permisos_InterfacesPorUsuario != null)
                    {
                        permisos_InterfacesPorUsuario.CollectionChanged -= FixupPermisos_InterfacesPorUsuario;
                    }
                    permisos_InterfacesPorUsuario = value;
                    if (permisos_InterfacesPorUsuario != null)
                    {
                        permisos_InterfacesPorUsuario.CollectionChanged += FixupPermisos_InterfacesPorUsuario;
                    }
                    OnPropertyChanged("Permisos_InterfacesPorUsuario");
                }
            }
        }
    
        /// <summary>
        /// Inverse of Usuarios2: holds the users whose Usuarios2 is this user. Adding user B here
        /// sets B.Usuarios2 to this user, which also copies this user's IdUsuario into
        /// B.IdRolPadre.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios> Usuarios1
        {
            get
            {
                if (usuarios1 == null)
                {
                    usuarios1 = new TrackableCollection<Usuarios>();
                    usuarios1.CollectionChanged += FixupUsuarios1;
                }
                return usuarios1;
            }
            set
            {
                if (!ReferenceEquals(usuarios1, value))
                {
                    if (usuarios1 != null)
                    {
                        usuarios1.CollectionChanged -= FixupUsuarios1;
                    }
                    usuarios1 = value;
                    if (usuarios1 != null)
                    {
                        usuarios1.CollectionChanged += FixupUsuarios1;
                    }
                    OnPropertyChanged("Usuarios1");
                }
            }
        }
    
        /// <summary>
        /// Many-to-many collection. Its handler adds this user to, or removes it from, each item's
        /// own Usuarios collection rather than setting a single reference.
        /// </summary>
        [DataMember]
        public TrackableCollection<Permisos_Alertas> Permisos_Alertas
        {
            get
            {
                if (permisos_Alertas == null)
                {
                    permisos_Alertas = new TrackableCollection<Permisos_Alertas>();
                    permisos_Alertas.CollectionChanged += FixupPermisos_Alertas;
                }
                return permisos_Alertas;
            }
            set
            {
                if (!ReferenceEquals(permisos_Alertas, value))
                {
                    if (permisos_Alertas != null)
                    {
                        permisos_Alertas.CollectionChanged -= FixupPermisos_Alertas;
                    }
                    permisos_Alertas = value;
                    if (permisos_Alertas != null)
                    {
                        permisos_Alertas.CollectionChanged += FixupPermisos_Alertas;
                    }
                    OnPropertyChanged("Permisos_Alertas");
                }
            }
        }
    
        /// <summary>
        /// Self many-to-many, paired with Usuarios3. Adding user B here adds this user to
        /// B.Usuarios3, and removing B takes this user out of B.Usuarios3.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios> Usuarios11
        {
            get
            {
                if (usuarios11 == null)
                {
                    usuarios11 = new TrackableCollection<Usuarios>();
                    usuarios11.CollectionChanged += FixupUsuarios11;
                }
                return usuarios11;
            }
            set
            {
                if (!ReferenceEquals(usuarios11, value))
                {
                    if (usuarios11 != null)
                    {
                        usuarios11.CollectionChanged -= FixupUsuarios11;
                    }
                    usuarios11 = value;
                    if (usuarios11 != null)
                    {
                        usuarios11.CollectionChanged += FixupUsuarios11;
                    }
                    OnPropertyChanged("Usuarios11");
                }
            }
        }
    
        /// <summary>
        /// Other side of the pair with Usuarios11. Adding user B here adds this user to
        /// B.Usuarios11.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios> Usuarios3
        {
            get
            {
                if (usuarios3 == null)
                {
                    usuarios3 = new TrackableCollection<Usuarios>();
                    usuarios3.CollectionChanged += FixupUsuarios3;
                }
                return usuarios3;
            }
            set
            {
                if (!ReferenceEquals(usuarios3, value))
                {
                    if (usuarios3 != null)
                    {
                        usuarios3.CollectionChanged -= FixupUsuarios3;
                    }
                    usuarios3 = value;
                    if (usuarios3 != null)
                    {
                        usuarios3.CollectionChanged += FixupUsuarios3;
                    }
                    OnPropertyChanged("Usuarios3");
                }
            }
        }
    
        /// <summary>
        /// Grid entries linked back by a single Usuarios reference on each item, which the handler
        /// sets on add and clears on remove.
        /// </summary>
        [DataMember]
        public TrackableCollection<Permisos_ControlesPorUsuarios_Grid> Permisos_ControlesPorUsuarios_Grid
        {
            get
            {
                if (permisos_ControlesPorUsuarios_Grid == null)
                {
                    permisos_ControlesPorUsuarios_Grid = new TrackableCollection<Permisos_ControlesPorUsuarios_Grid>();
                    permisos_ControlesPorUsuarios_Grid.CollectionChanged += FixupPermisos_ControlesPorUsuarios_Grid;
                }
                return permisos_ControlesPorUsuarios_Grid;
            }
            set
            {
                if (!ReferenceEquals(permisos_ControlesPorUsuarios_Grid, value))
                {
                    if (permisos_ControlesPorUsuarios_Grid != null)
                    {
                        permisos_ControlesPorUsuarios_Grid.CollectionChanged -= FixupPermisos_ControlesPorUsuarios_Grid;
                    }
                    permisos_ControlesPorUsuarios_Grid = value;
                    if (permisos_ControlesPorUsuarios_Grid != null)
                    {
                        permisos_ControlesPorUsuarios_Grid.CollectionChanged += FixupPermisos_ControlesPorUsuarios_Grid;
                    }
                    OnPropertyChanged("Permisos_ControlesPorUsuarios_Grid");
                }
            }
        }
    
        /// <summary>
        /// Many-to-many: each item carries its own Usuarios collection, and
        /// FixupInventarios_MaximosYMinimos adds this user to it or removes it.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios_MaximosYMinimos> Inventarios_MaximosYMinimos
        {
            get
            {
                if (inventarios_MaximosYMinimos == null)
                {
                    inventarios_MaximosYMinimos = new TrackableCollection<Inventarios_MaximosYMinimos>();
                    inventarios_MaximosYMinimos.CollectionChanged += FixupInventarios_MaximosYMinimos;
                }
                return inventarios_MaximosYMinimos;
            }
            set
            {
                if (!ReferenceEquals(inventarios_MaximosYMinimos, value))
                {
                    if (inventarios_MaximosYMinimos != null)
                    {
                        inventarios_MaximosYMinimos.CollectionChanged -= FixupInventarios_MaximosYMinimos;
                    }
                    inventarios_MaximosYMinimos = value;
                    if (inventarios_MaximosYMinimos != null)
                    {
                        inventarios_MaximosYMinimos.CollectionChanged += FixupInventarios_MaximosYMinimos;
                    }
                    OnPropertyChanged("Inventarios_MaximosYMinimos");
                }
            }
        }
    
        /// <summary>
        /// One-to-many. Each item's Usuarios reference follows its membership in this collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios_Correos> Usuarios_Correos
        {
            get
            {
                if (usuarios_Correos == null)
                {
                    usuarios_Correos = new TrackableCollection<Usuarios_Correos>();
                    usuarios_Correos.CollectionChanged += FixupUsuarios_Correos;
                }
                return usuarios_Correos;
            }
            set
            {
                if (!ReferenceEquals(usuarios_Correos, value))
                {
                    if (usuarios_Correos != null)
                    {
                        usuarios_Correos.CollectionChanged -= FixupUsuarios_Correos;
                    }
                    usuarios_Correos = value;
                    if (usuarios_Correos != null)
                    {
                        usuarios_Correos.CollectionChanged += FixupUsuarios_Correos;
                    }
                    OnPropertyChanged("Usuarios_Correos");
                }
            }
        }
    
        /// <summary>
        /// Many-to-many, handled like Permisos_Alertas: membership here is mirrored into each
        /// item's Usuarios collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<Empresas_ResolucionesFacturacion> Empresas_ResolucionesFacturacion
        {
            get
            {
                if (empresas_ResolucionesFacturacion == null)
                {
                    empresas_ResolucionesFacturacion = new TrackableCollection<Empresas_ResolucionesFacturacion>();
                    empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                }
                return empresas_ResolucionesFacturacion;
            }
            set
            {
                if (!ReferenceEquals(empresas_ResolucionesFacturacion, value))
                {
                    if (empresas_ResolucionesFacturacion != null)
                    {
                        empresas_ResolucionesFacturacion.CollectionChanged -= FixupEmpresas_ResolucionesFacturacion;
                    }
                    empresas_ResolucionesFacturacion = value;
                    if (empresas_ResolucionesFacturacion != null)
                    {
                        empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                    }
                    OnPropertyChanged("Empresas_ResolucionesFacturacion");
                }
            }
        }
    
        /// <summary>
        /// One-to-many. Tasks added here point at this user, and removed tasks are detached only if
        /// they still point here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios_Tareas> Usuarios_Tareas
        {
            get
            {
                if (usuarios_Tareas == null)
                {
                    usuarios_Tareas = new TrackableCollection<Usuarios_Tareas>();
                    usuarios_Tareas.CollectionChanged += FixupUsuarios_Tareas;
                }
                return usuarios_Tareas;
            }
            set
            {
                if (!ReferenceEquals(usuarios_Tareas, value))
                {
                    if (usuarios_Tareas != null)
                    {
                        usuarios_Tareas.CollectionChanged -= FixupUsuarios_Tareas;
                    }
                    usuarios_Tareas = value;
                    if (usuarios_Tareas != null)
                    {
                        usuarios_Tareas.CollectionChanged += FixupUsuarios_Tareas;
                    }
                    OnPropertyChanged("Usuarios_Tareas");
                }
            }
        }
    
        /// <summary>
        /// One-to-many, with each item's Usuarios reference kept in step by
        /// FixupPermisos_ControlesPorUsuarios.
        /// </summary>
        [DataMember]
        public TrackableCollection<Permisos_ControlesPorUsuarios> Permisos_ControlesPorUsuarios
        {
            get
            {
                if (permisos_ControlesPorUsuarios == null)
                {
                    permisos_ControlesPorUsuarios = new TrackableCollection<Permisos_ControlesPorUsuarios>();
                    permisos_ControlesPorUsuarios.CollectionChanged += FixupPermisos_ControlesPorUsuarios;
                }
                return permisos_ControlesPorUsuarios;
            }
            set
            {
                if (!ReferenceEquals(permisos_ControlesPorUsuarios, value))
                {
                    if (permisos_ControlesPorUsuarios != null)
                    {
                        permisos_ControlesPorUsuarios.CollectionChanged -= FixupPermisos_ControlesPorUsuarios;
                    }
                    permisos_ControlesPorUsuarios = value;
                    if (permisos_ControlesPorUsuarios != null)
                    {
                        permisos_ControlesPorUsuarios.CollectionChanged += FixupPermisos_ControlesPorUsuarios;
                    }
                    OnPropertyChanged("Permisos_ControlesPorUsuarios");
                }
            }
        }


        #endregion

        /// <summary>
        /// Called by the Inventarios_Bodegas setter once the field holds the new value. It takes
        /// this user out of the previous target's Usuarios, then either adds it to the new target's
        /// Usuarios and copies IdBodega, or, when the reference is now null and skipKeys is false,
        /// sets IdBodega to null. With skipKeys true, a null reference leaves the key as it is.
        /// </summary>
        private void FixupInventarios_Bodegas(Inventarios_Bodegas previousValue, bool skipKeys = false)
        {
            // While deserializing, the method returns at once, leaving keys and back collections
            // exactly as the serializer sets them.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked before Remove, so a previous target that no longer lists this
            // user is left untouched.
            if (previousValue != null && previousValue.Usuarios.Contains(this))
            {
                previousValue.Usuarios.Remove(this);
            }
            if (inventariosBodegas != null)
            {
                inventariosBodegas.Usuarios.Add(this);
                // The key is copied through the IdBodega setter. Its reference check passes
                // because the keys now match, so the reference just assigned survives.
                IdBodega = inventariosBodegas.IdBodega;
            }
            else if (!skipKeys)
            {
                IdBodega = null;
            }
        }
    
        /// <summary>
        /// Moves this user from the previous parent's Usuarios1 to the new parent's, and writes the
        /// parent's IdUsuario into IdRolPadre. Example: a new parent with IdUsuario 12 gives
        /// IdRolPadre 12. Clearing the parent gives null unless skipKeys is true.
        /// </summary>
        private void FixupUsuarios2(Usuarios previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Usuarios1.Contains(this))
            {
                previousValue.Usuarios1.Remove(this);
            }
            if (usuarios2 != null)
            {
                usuarios2.Usuarios1.Add(this);
                IdRolPadre = usuarios2.IdUsuario;
            }
            else if (!skipKeys)
            {
                IdRolPadre = null;
            }
        }
    
        /// <summary>
        /// Moves this user between the targets' Usuarios collections and mirrors IdLista. The add
        /// happens before the key copy, so the new target already holds this user when the IdLista
        /// notification is raised.
        /// </summary>
        private void FixupInventarios_Listas(Inventarios_Listas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Usuarios.Contains(this))
            {
                previousValue.Usuarios.Remove(this);
            }
            if (inventariosListas != null)
            {
                inventariosListas.Usuarios.Add(this);
                IdLista = inventariosListas.IdLista;
            }
            else if (!skipKeys)
            {
                IdLista = null;
            }
        }
    
        /// <summary>
        /// Keeps Clientes.Usuarios and IdCliente consistent with the clientes field. When reached
        /// from the mismatch branch of the IdCliente setter, the null key written here is
        /// overwritten right afterwards by the value that setter was assigning.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Usuarios.Contains(this))
            {
                previousValue.Usuarios.Remove(this);
            }
            if (clientes != null)
            {
                clientes.Usuarios.Add(this);
                IdCliente = clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente = null;
            }
        }
    
        /// <summary>
        /// CollectionChanged handler for a one-to-many relation. Added items point their Usuarios
        /// at this user, and removed items are detached. New items are handled before old ones, so
        /// a Replace event first attaches the incoming item and then detaches the outgoing one.
        /// </summary>
        private void FixupClientes_Prospectos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // For a Reset event, NewItems and OldItems are both null, so no item is touched.
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos item in e.OldItems)
                {
                    // Only a reference that still points here is cleared. An item already moved to
                    // another user keeps its new owner.
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same attach and guarded detach as for prospects. The foreach casts each element to
        /// InterfazPos_Items, so an object of another type in the event throws
        /// InvalidCastException.
        /// </summary>
        private void FixupInterfazPos_Items(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (InterfazPos_Items item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (InterfazPos_Items item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Sets each added menu entry's Usuarios to this user, and clears it on removal only while
        /// it still refers here.
        /// </summary>
        private void FixupMenuPorUsuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (MenuPorUsuario item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MenuPorUsuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same attach and detach handling for interface permissions.
        /// </summary>
        private void FixupPermisos_InterfacesPorUsuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Permisos_InterfacesPorUsuario item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Permisos_InterfacesPorUsuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Self-referencing one-to-many handler. An added user gets Usuarios2 set to this user,
        /// which runs its FixupUsuarios2 and sets its IdRolPadre. A removed user still pointing
        /// here has Usuarios2 cleared, so its FixupUsuarios2 finds a null reference and sets its
        /// IdRolPadre to null.
        /// </summary>
        private void FixupUsuarios1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Usuarios item in e.NewItems)
                {
                    item.Usuarios2 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios2, this))
                    {
                        item.Usuarios2 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Many-to-many handler that mirrors membership into each item's Usuarios collection. The
        /// Contains check before Remove makes removal a no-op when the other side has already
        /// dropped this user.
        /// </summary>
        private void FixupPermisos_Alertas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Permisos_Alertas item in e.NewItems)
                {
                    item.Usuarios.Add(this);
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Permisos_Alertas item in e.OldItems)
                {
                    if (item.Usuarios.Contains(this))
                    {
                        item.Usuarios.Remove(this);
                    }
                }
            }
        }
    
        /// <summary>
        /// Mirrors changes in Usuarios11 into the Usuarios3 of the added or removed users. Example:
        /// A.Usuarios11.Add(B) calls B.Usuarios3.Add(A), and removing B from A.Usuarios11 removes A
        /// from B.Usuarios3 if it is there.
        /// </summary>
        private void FixupUsuarios11(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Usuarios item in e.NewItems)
                {
                    item.Usuarios3.Add(this);
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios item in e.OldItems)
                {
                    if (item.Usuarios3.Contains(this))
                    {
                        item.Usuarios3.Remove(this);
                    }
                }
            }
        }
    
        /// <summary>
        /// Reverse direction of FixupUsuarios11. Adding B to A.Usuarios3 calls B.Usuarios11.Add(A),
        /// and removing B removes A from B.Usuarios11 if present.
        /// </summary>
        private void FixupUsuarios3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Usuarios item in e.NewItems)
                {
                    item.Usuarios11.Add(this);
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios item in e.OldItems)
                {
                    if (item.Usuarios11.Contains(this))
                    {
                        item.Usuarios11.Remove(this);
                    }
                }
            }
        }
    
        /// <summary>
        /// One-to-many handler for grid control entries, with the same guarded detach.
        /// </summary>
        private void FixupPermisos_ControlesPorUsuarios_Grid(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Permisos_ControlesPorUsuarios_Grid item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Permisos_ControlesPorUsuarios_Grid item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Many-to-many handler that adds this user to, or removes it from, each item's Usuarios
        /// collection.
        /// </summary>
        private void FixupInventarios_MaximosYMinimos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_MaximosYMinimos item in e.NewItems)
                {
                    item.Usuarios.Add(this);
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_MaximosYMinimos item in e.OldItems)
                {
                    if (item.Usuarios.Contains(this))
                    {
                        item.Usuarios.Remove(this);
                    }
                }
            }
        }
    
        /// <summary>
        /// Points added mail entries at this user and detaches removed ones that still refer here.
        /// </summary>
        private void FixupUsuarios_Correos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Usuarios_Correos item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios_Correos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Many-to-many handler. Its Contains guard keeps removal harmless when the item's Usuarios
        /// no longer holds this user.
        /// </summary>
        private void FixupEmpresas_ResolucionesFacturacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.NewItems)
                {
                    item.Usuarios.Add(this);
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.OldItems)
                {
                    if (item.Usuarios.Contains(this))
                    {
                        item.Usuarios.Remove(this);
                    }
                }
            }
        }
    
        /// <summary>
        /// Attaches added tasks to this user and detaches removed tasks only if they still point
        /// here.
        /// </summary>
        private void FixupUsuarios_Tareas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Usuarios_Tareas item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios_Tareas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Last collection handler, with the same one-to-many attach and guarded detach steps as
        /// the others.
        /// </summary>
        private void FixupPermisos_ControlesPorUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Permisos_ControlesPorUsuarios item in e.NewItems)
                {
                    item.Usuarios = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Permisos_ControlesPorUsuarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                }
            }
        }
    }
}
