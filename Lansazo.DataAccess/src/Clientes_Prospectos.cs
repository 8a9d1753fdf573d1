/*
 * Represents one prospect row that tracks its own changes. A column setter ignores a value equal
 * to the one it holds; otherwise it stores the value and calls OnPropertyChanged, which marks
 * ChangeTracker Modified unless the row is Added or Deleted and then raises PropertyChanged.
 * Foreign-key setters drop a linked object whose key no longer matches. Each reference setter
 * calls a Fixup method that moves this row between the related objects' back-collections and,
 * where a key column belongs to the link, copies the new key. Collection properties hook Fixup
 * handlers to CollectionChanged, and IsDeserializing switches all fixups off while a graph is
 * read.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Clientes_Prospectos with its links. IsReference keeps one instance per row when
    /// it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Clientes_Prospectos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key of the row. Like every plain column below, assigning the value it already holds
        /// raises no event and leaves ChangeTracker untouched, while any real change marks the row
        /// Modified unless it is Added or Deleted.
        /// </summary>
        [DataMember]
        public int IdProspecto
        {
            get { return _idProspecto; }
            set
            {
                if (_idProspecto != value)
                {
                    _idProspecto = value;
                    OnPropertyChanged("IdProspecto");
                }
            }
        }
        private int _idProspecto;

        [DataMember]
        public string Nombres
        {
            get { return _nombres; }
            set
            {
                // The string != operator compares contents, so assigning an equal string held in
                // another instance counts as no change and raises nothing.
                if (_nombres != value)
                {
                    _nombres = value;
                    OnPropertyChanged("Nombres");
                }
            }
        }
        private string _nombres;

        [DataMember]
        public string Correo
        {
            get { return _correo; }
            set
            {
                if (_correo != value)
                {
                    _correo = value;
                    OnPropertyChanged("Correo");
                }
            }
        }
        private string _correo;

        [DataMember]
        public string Correo2
        {
            get { return _correo2; }
            set
            {
                if (_correo2 != value)
                {
                    _correo2 = value;
                    OnPropertyChanged("Correo2");
                }
            }
        }
        private string _correo2;

        [DataMember]
        public string Cargo
        {
            get { return _cargo; }
            set
            {
                if (_cargo != value)
                {
                    _cargo = value;
                    OnPropertyChanged("Cargo");
                }
            }
        }
        private string _cargo;

        /// <summary>
        /// Foreign key paired with Clientes1; its setter keeps the key and the loaded Clientes1
        /// object consistent, in the same way as the other nullable Id setters that have a linked
        /// object.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCliente1
        {
            get { return _idCliente1; }
            set
            {
                if (_idCliente1 != value)
                {
                    // The check is skipped while the serializer fills members, so a Clientes1
                    // already read from the stream is not dropped, whichever of the two members is
                    // read first.
                    if (!IsDeserializing)
                    {
                        // Example: Clientes1 holds a row with IdCliente 5 and the key is set to 7,
                        // or to null, which also compares unequal. Clientes1 is cleared first,
                        // which runs FixupClientes1 and takes this row out of that row's
                        // Clientes_Prospectos1, and only then is 7 stored. A value equal to
                        // Clientes1.IdCliente keeps the object.
                        if (Clientes1 != null && Clientes1.IdCliente != value)
                        {
                            Clientes1 = null;
                        }
                    }
                    // The value is stored after the clear, so listeners receive the Clientes1
                    // notification before the IdCliente1 one.
                    _idCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private Nullable<int> _idCliente1;

        [DataMember]
        public string NomEmpresa
        {
            get { return _nomEmpresa; }
            set
            {
                if (_nomEmpresa != value)
                {
                    _nomEmpresa = value;
                    OnPropertyChanged("NomEmpresa");
                }
            }
        }
        private string _nomEmpresa;

        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;

        [DataMember]
        public string Celular
        {
            get { return _celular; }
            set
            {
                if (_celular != value)
                {
                    _celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }
        private string _celular;

        [DataMember]
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _telefono;

        [DataMember]
        public Nullable<int> IdCiudad
        {
            get { return _idCiudad; }
            set
            {
                if (_idCiudad != value)
                {
                    // Same guard as for IdCliente1: a loaded Ciudades whose IdCiudad differs from
                    // the new value is dropped, leaving only the key.
                    if (!IsDeserializing)
                    {
                        if (Ciudades != null && Ciudades.IdCiudad != value)
                        {
                            Ciudades = null;
                        }
                    }
                    _idCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }
        private Nullable<int> _idCiudad;

        [DataMember]
        public string Producto
        {
            get { return _producto; }
            set
            {
                if (_producto != value)
                {
                    _producto = value;
                    OnPropertyChanged("Producto");
                }
            }
        }
        private string _producto;

        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;

        [DataMember]
        public Nullable<int> IdEstado
        {
            get { return _idEstado; }
            set
            {
                if (_idEstado != value)
                {
                    if (!IsDeserializing)
                    {
                        // A linked Clientes_Prospectos_Estados with another IdEstado is unlinked.
                        // Its fixup removes this row from that object's Clientes_Prospectos before
                        // the new key is stored.
                        if (Clientes_Prospectos_Estados != null && Clientes_Prospectos_Estados.IdEstado != value)
                        {
                            Clientes_Prospectos_Estados = null;
                        }
                    }
                    _idEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        private Nullable<int> _idEstado;

        [DataMember]
        public Nullable<int> IdGrupo
        {
            get { return _idGrupo; }
            set
            {
                if (_idGrupo != value)
                {
                    if (!IsDeserializing)
                    {
                        // Example: with a Clientes_Prospectos_Grupos of IdGrupo 2 linked, setting
                        // IdGrupo to 4 unlinks it and stores 4. Setting null unlinks it as well,
                        // since 2 differs from null.
                        if (Clientes_Prospectos_Grupos != null && Clientes_Prospectos_Grupos.IdGrupo != value)
                        {
                            Clientes_Prospectos_Grupos = null;
                        }
                    }
                    _idGrupo = value;
                    OnPropertyChanged("IdGrupo");
                }
            }
        }
        private Nullable<int> _idGrupo;

        [DataMember]
        public Nullable<int> IdMedio
        {
            get { return _idMedio; }
            set
            {
                if (_idMedio != value)
                {
                    // While IsDeserializing is true, the linked Clientes_Prospectos_Medios is kept
                    // even if its IdMedio differs from the incoming value.
                    if (!IsDeserializing)
                    {
                        if (Clientes_Prospectos_Medios != null && Clientes_Prospectos_Medios.IdMedio != value)
                        {
                            Clientes_Prospectos_Medios = null;
                        }
                    }
                    _idMedio = value;
                    OnPropertyChanged("IdMedio");
                }
            }
        }
        private Nullable<int> _idMedio;

        [DataMember]
        public Nullable<int> IdProducto
        {
            get { return _idProducto; }
            set
            {
                if (_idProducto != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing Clientes_Prospectos_Productos here goes through its own setter,
                        // so it raises its own notification and runs its fixup before IdProducto
                        // changes.
                        if (Clientes_Prospectos_Productos != null && Clientes_Prospectos_Productos.IdProducto != value)
                        {
                            Clientes_Prospectos_Productos = null;
                        }
                    }
                    _idProducto = value;
                    OnPropertyChanged("IdProducto");
                }
            }
        }
        private Nullable<int> _idProducto;

        /// <summary>
        /// No linked object in this class is tied to IdClienteConv, so its setter only compares,
        /// stores and notifies, and changing it unlinks nothing.
        /// </summary>
        [DataMember]
        public Nullable<int> IdClienteConv
        {
            get { return _idClienteConv; }
            set
            {
                if (_idClienteConv != value)
                {
                    _idClienteConv = value;
                    OnPropertyChanged("IdClienteConv");
                }
            }
        }
        private Nullable<int> _idClienteConv;

        /// <summary>
        /// Nothing in this class fills the dates. They change only when assigned, and an assignment
        /// that differs marks the row Modified like any other column.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaCreacion
        {
            get { return _fechaCreacion; }
            set
            {
                // Nullable comparison: null against a date counts as a change, while two nulls do
                // not.
                if (_fechaCreacion != value)
                {
                    _fechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaCreacion;

        [DataMember]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get { return _fechaUltModificacion; }
            set
            {
                if (_fechaUltModificacion != value)
                {
                    _fechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaUltModificacion;

        [DataMember]
        public Nullable<int> IdUsuario
        {
            get { return _idUsuario; }
            set
            {
                if (_idUsuario != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Usuarios != null && Usuarios.IdUsuario != value)
                        {
                            Usuarios = null;
                        }
                    }
                    _idUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private Nullable<int> _idUsuario;

        /// <summary>
        /// decimal? compares by numeric value, so 1.0m and 1.00m are equal. Replacing one with the
        /// other keeps the old scale and raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorPropuesta
        {
            get { return _valorPropuesta; }
            set
            {
                if (_valorPropuesta != value)
                {
                    _valorPropuesta = value;
                    OnPropertyChanged("ValorPropuesta");
                }
            }
        }
        private Nullable<decimal> _valorPropuesta;

        [DataMember]
        public Nullable<System.DateTime> FechaSigContacto
        {
            get { return _fechaSigContacto; }
            set
            {
                if (_fechaSigContacto != value)
                {
                    _fechaSigContacto = value;
                    OnPropertyChanged("FechaSigContacto");
                }
            }
        }
        private Nullable<System.DateTime> _fechaSigContacto;

        [DataMember]
        public Nullable<int> IdProductoComp
        {
            get { return _idProductoComp; }
            set
            {
                if (_idProductoComp != value)
                {
                    if (!IsDeserializing)
                    {
                        // Guarded against Clientes_Prospectos_Productos_Comp.IdProductoComp in the
                        // same way. The unlink runs FixupClientes_Prospectos_Productos_Comp with
                        // the old object, which takes this row out of its collection.
                        if (Clientes_Prospectos_Productos_Comp != null && Clientes_Prospectos_Productos_Comp.IdProductoComp != value)
                        {
                            Clientes_Prospectos_Productos_Comp = null;
                        }
                    }
                    _idProductoComp = value;
                    OnPropertyChanged("IdProductoComp");
                }
            }
        }
        private Nullable<int> _idProductoComp;

        [DataMember]
        public Nullable<System.DateTime> FechaVigencia
        {
            get { return _fechaVigencia; }
            set
            {
                if (_fechaVigencia != value)
                {
                    _fechaVigencia = value;
                    OnPropertyChanged("FechaVigencia");
                }
            }
        }
        private Nullable<System.DateTime> _fechaVigencia;

        [DataMember]
        public string TituloPref
        {
            get { return _tituloPref; }
            set
            {
                if (_tituloPref != value)
                {
                    _tituloPref = value;
                    OnPropertyChanged("TituloPref");
                }
            }
        }
        private string _tituloPref;

        /// <summary>
        /// Second nullable key to Clientes, paired with Clientes2 and its Clientes_Prospectos2
        /// collection in the same way that IdCliente1 is paired with Clientes1.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCliente2
        {
            get { return _idCliente2; }
            set
            {
                if (_idCliente2 != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes2 != null && Clientes2.IdCliente != value)
                        {
                            Clientes2 = null;
                        }
                    }
                    _idCliente2 = value;
                    OnPropertyChanged("IdCliente2");
                }
            }
        }
        private Nullable<int> _idCliente2;

        #endregion
        #region Other names

        /// <summary>
        /// Clientes_Prospectos_DocRecursos2 reads IdProspecto under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int IdCliente_Prospecto
        {
            // Reads and writes go straight to IdProspecto, so a write raises the IdProspecto
            // notification rather than one under this name, and it marks the row Modified the same
            // way.
            get { return IdProspecto; }
            set { IdProspecto = value; }
        }

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reference navigation: change is judged by instance, so a different Ciudades object with
        /// the same IdCiudad still counts as a change and runs the fixup.
        /// </summary>
        [DataMember]
        public Ciudades Ciudades
        {
            get { return _ciudades; }
            set
            {
                if (!ReferenceEquals(_ciudades, value))
                {
                    // The old object is kept before it is overwritten, so that the fixup can take
                    // this row out of its Clientes_Prospectos.
                    Ciudades previousValue = _ciudades;
                    _ciudades = value;
                    // The fixup runs before the notification, so IdCiudad is already copied from
                    // the new city, with its own notification, when Ciudades listeners run.
                    // Setting null only detaches and leaves IdCiudad as it was.
                    FixupCiudades(previousValue);
                    OnPropertyChanged("Ciudades");
                }
            }
        }
        private Ciudades _ciudades;

        [DataMember]
        public Clientes_Prospectos_Estados Clientes_Prospectos_Estados
        {
            get { return _clientes_Prospectos_Estados; }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_Estados, value))
                {
                    Clientes_Prospectos_Estados previousValue = _clientes_Prospectos_Estados;
                    _clientes_Prospectos_Estados = value;
                    // After this call IdEstado equals the new object's IdEstado. Assigning null
                    // only takes the row out of the old object's collection and keeps IdEstado.
                    FixupClientes_Prospectos_Estados(previousValue);
                    OnPropertyChanged("Clientes_Prospectos_Estados");
                }
            }
        }
        private Clientes_Prospectos_Estados _clientes_Prospectos_Estados;

        [DataMember]
        public Clientes_Prospectos_Grupos Clientes_Prospectos_Grupos
        {
            get { return _clientes_Prospectos_Grupos; }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_Grupos, value))
                {
                    Clientes_Prospectos_Grupos previousValue = _clientes_Prospectos_Grupos;
                    _clientes_Prospectos_Grupos = value;
                    FixupClientes_Prospectos_Grupos(previousValue);
                    OnPropertyChanged("Clientes_Prospectos_Grupos");
                }
            }
        }
        private Clientes_Prospectos_Grupos _clientes_Prospectos_Grupos;

        [DataMember]
        public Clientes_Prospectos_Medios Clientes_Prospectos_Medios
        {
            get { return _clientes_Prospectos_Medios; }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_Medios, value))
                {
                    Clientes_Prospectos_Medios previousValue = _clientes_Prospectos_Medios;
                    _clientes_Prospectos_Medios = value;
                    FixupClientes_Prospectos_Medios(previousValue);
                    OnPropertyChanged("Clientes_Prospectos_Medios");
                }
            }
        }
        private Clientes_Prospectos_Medios _clientes_Prospectos_Medios;

        [DataMember]
        public Clientes_Prospectos_Productos Clientes_Prospectos_Productos
        {
            get { return _clientes_Prospectos_Productos; }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_Productos, value))
                {
                    Clientes_Prospectos_Productos previousValue = _clientes_Prospectos_Productos;
                    _clientes_Prospectos_Productos = value;
                    FixupClientes_Prospectos_Productos(previousValue);
                    OnPropertyChanged("Clientes_Prospectos_Productos");
                }
            }
        }
        private Clientes_Prospectos_Productos _clientes_Prospectos_Productos;

        [DataMember]
        public Clientes_Prospectos_Productos_Comp Clientes_Prospectos_Productos_Comp
        {
            get { return _clientes_Prospectos_Productos_Comp; }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_Productos_Comp, value))
                {
                    Clientes_Prospectos_Productos_Comp previousValue = _clientes_Prospectos_Productos_Comp;
                    _clientes_Prospectos_Productos_Comp = value;
                    FixupClientes_Prospectos_Productos_Comp(previousValue);
                    OnPropertyChanged("Clientes_Prospectos_Productos_Comp");
                }
            }
        }
        private Clientes_Prospectos_Productos_Comp _clientes_Prospectos_Productos_Comp;

        [DataMember]
        public TrackableCollection<Clientes_Prospectos_DocRecursos> Clientes_Prospectos_DocRecursos
        {
            // Created lazily: the first read makes an empty collection and hooks
            // FixupClientes_Prospectos_DocRecursos, so this property never returns null and every
            // item added through it gets its back-reference.
            get
            {
                if (_clientes_Prospectos_DocRecursos == null)
                {
                    _clientes_Prospectos_DocRecursos = new TrackableCollection<Clientes_Prospectos_DocRecursos>();
                    _clientes_Prospectos_DocRecursos.CollectionChanged += FixupClientes_Prospectos_DocRecursos;
                }
                return _clientes_Prospectos_DocRecursos;
            }
            // Swapping collections moves the CollectionChanged hook from the old collection to the
            // new one, so the old collection stops updating children of this row. Items already
            // inside the new collection raise no event and are not pointed back here. Null is
            // accepted, and the next read then creates a fresh empty collection.
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_DocRecursos, value))
                {
                    if (_clientes_Prospectos_DocRecursos != null)
                    {
                        _clientes_Prospectos_DocRecursos.CollectionChanged -= FixupClientes_Prospectos_DocRecursos;
                    }
                    _clientes_Prospectos_DocRecursos = value;
                    if (_clientes_Prospectos_DocRecursos != null)
                    {
                        _clientes_Prospectos_DocRecursos.CollectionChanged += FixupClientes_Prospectos_DocRecursos;
                    }
                    OnPropertyChanged("Clientes_Prospectos_DocRecursos");
                }
            }
        }
        private TrackableCollection<Clientes_Prospectos_DocRecursos> _clientes_Prospectos_DocRecursos;

        [DataMember]
        public TrackableCollection<Clientes_Prospectos_DocRecursos2> Clientes_Prospectos_DocRecursos2
        {
            // Same lazy creation and hook as Clientes_Prospectos_DocRecursos, with its own fixup
            // handler.
            get
            {
                if (_clientes_Prospectos_DocRecursos2 == null)
                {
                    _clientes_Prospectos_DocRecursos2 = new TrackableCollection<Clientes_Prospectos_DocRecursos2>();
                    _clientes_Prospectos_DocRecursos2.CollectionChanged += FixupClientes_Prospectos_DocRecursos2;
                }
                return _clientes_Prospectos_DocRecursos2;
            }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_DocRecursos2, value))
                {
                    if (_clientes_Prospectos_DocRecursos2 != null)
                    {
                        _clientes_Prospectos_DocRecursos2.CollectionChanged -= FixupClientes_Prospectos_DocRecursos2;
                    }
                    _clientes_Prospectos_DocRecursos2 = value;
                    if (_clientes_Prospectos_DocRecursos2 != null)
                    {
                        _clientes_Prospectos_DocRecursos2.CollectionChanged += FixupClientes_Prospectos_DocRecursos2;
                    }
                    OnPropertyChanged("Clientes_Prospectos_DocRecursos2");
                }
            }
        }
        private TrackableCollection<Clientes_Prospectos_DocRecursos2> _clientes_Prospectos_DocRecursos2;

        [DataMember]
        public Clientes_Prospectos_Especial Clientes_Prospectos_Especial
        {
            get { return _clientes_Prospectos_Especial; }
            set
            {
                // One-to-one link: the fixup clears the old object's back-reference and sets the
                // new one's, with no key column to copy.
                if (!ReferenceEquals(_clientes_Prospectos_Especial, value))
                {
                    Clientes_Prospectos_Especial previousValue = _clientes_Prospectos_Especial;
                    _clientes_Prospectos_Especial = value;
                    FixupClientes_Prospectos_Especial(previousValue);
                    OnPropertyChanged("Clientes_Prospectos_Especial");
                }
            }
        }
        private Clientes_Prospectos_Especial _clientes_Prospectos_Especial;

        [DataMember]
        public TrackableCollection<Clientes_Prospectos_Seguim> Clientes_Prospectos_Seguim
        {
            get
            {
                if (_clientes_Prospectos_Seguim == null)
                {
                    _clientes_Prospectos_Seguim = new TrackableCollection<Clientes_Prospectos_Seguim>();
                    _clientes_Prospectos_Seguim.CollectionChanged += FixupClientes_Prospectos_Seguim;
                }
                return _clientes_Prospectos_Seguim;
            }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos_Seguim, value))
                {
                    // Unhooking first keeps a replaced collection from still running
                    // FixupClientes_Prospectos_Seguim against this row.
                    if (_clientes_Prospectos_Seguim != null)
                    {
                        _clientes_Prospectos_Seguim.CollectionChanged -= FixupClientes_Prospectos_Seguim;
                    }
                    _clientes_Prospectos_Seguim = value;
                    if (_clientes_Prospectos_Seguim != null)
                    {
                        _clientes_Prospectos_Seguim.CollectionChanged += FixupClientes_Prospectos_Seguim;
                    }
                    OnPropertyChanged("Clientes_Prospectos_Seguim");
                }
            }
        }
        private TrackableCollection<Clientes_Prospectos_Seguim> _clientes_Prospectos_Seguim;

        [DataMember]
        public Usuarios Usuarios
        {
            get { return _usuarios; }
            set
            {
                if (!ReferenceEquals(_usuarios, value))
                {
                    Usuarios previousValue = _usuarios;
                    _usuarios = value;
                    // Besides moving this row between Usuarios collections, the fixup copies
                    // IdUsuario from the new Usuarios.
                    FixupUsuarios(previousValue);
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private Usuarios _usuarios;

        /// <summary>
        /// Unlike Clientes1 and Clientes2, this link has no key column in this class, and its fixup
        /// only maintains the Clientes_Prospectos collection of Clientes.
        /// </summary>
        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    Clientes previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        /// <summary>
        /// The three links to Clientes each use a separate back-collection on Clientes, so one
        /// Clientes row can hold this prospect in several roles at once.
        /// </summary>
        [DataMember]
        public Clientes Clientes1
        {
            get { return _clientes1; }
            set
            {
                if (!ReferenceEquals(_clientes1, value))
                {
                    Clientes previousValue = _clientes1;
                    _clientes1 = value;
                    FixupClientes1(previousValue);
                    OnPropertyChanged("Clientes1");
                }
            }
        }
        private Clientes _clientes1;

        [DataMember]
        public Clientes Clientes2
        {
            get { return _clientes2; }
            set
            {
                if (!ReferenceEquals(_clientes2, value))
                {
                    Clientes previousValue = _clientes2;
                    _clientes2 = value;
                    FixupClientes2(previousValue);
                    OnPropertyChanged("Clientes2");
                }
            }
        }
        private Clientes _clientes2;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Every setter in this class ends here. State rule: Unchanged or Modified becomes
        /// Modified, while Added and Deleted are kept so that later edits do not overwrite them.
        /// The ChangeTracker getter creates a tracker on first use, so this method never meets a
        /// null tracker.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Handlers can be added only through the explicit INotifyPropertyChanged event. With
            // none attached, the state change above still happens.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: a subscriber must hold the object as INotifyPropertyChanged to
        /// attach a handler.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created on first read, so State can be checked on a fresh instance. The setter accepts
        /// null, and the next read then builds a new tracker, which drops the previous state.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Set only by the two serialization callbacks below. While it is true, foreign-key setters
        /// keep their linked objects and every Fixup method returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before the serializer assigns any member, so the setters it calls skip their
            // linking logic.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Links are not repaired after reading; the graph stays as the stream describes it. In
            // the code shown, tracking is switched on only here.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Moves this row from the old city's Clientes_Prospectos to the new one's and copies
        /// IdCiudad. The Contains checks keep the row from being listed twice. If adding to that
        /// collection leads back to setting Ciudades to the same instance, the ReferenceEquals test
        /// in the setter stops there.
        /// </summary>
        private void FixupCiudades(Ciudades previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            if (Ciudades != null)
            {
                if (!Ciudades.Clientes_Prospectos.Contains(this))
                {
                    Ciudades.Clientes_Prospectos.Add(this);
                }
                // Example: linking a city with IdCiudad 3 sets IdCiudad to 3. That setter finds
                // Ciudades.IdCiudad equal to 3 and keeps the link; the key is the last thing set.
                IdCiudad = Ciudades.IdCiudad;
            }
        }

        private void FixupClientes_Prospectos_Estados(Clientes_Prospectos_Estados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            if (Clientes_Prospectos_Estados != null)
            {
                if (!Clientes_Prospectos_Estados.Clientes_Prospectos.Contains(this))
                {
                    Clientes_Prospectos_Estados.Clientes_Prospectos.Add(this);
                }
                // Copied last, so the IdEstado setter sees matching keys and leaves the link in
                // place.
                IdEstado = Clientes_Prospectos_Estados.IdEstado;
            }
        }

        private void FixupClientes_Prospectos_Grupos(Clientes_Prospectos_Grupos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            if (Clientes_Prospectos_Grupos != null)
            {
                if (!Clientes_Prospectos_Grupos.Clientes_Prospectos.Contains(this))
                {
                    Clientes_Prospectos_Grupos.Clientes_Prospectos.Add(this);
                }
                IdGrupo = Clientes_Prospectos_Grupos.IdGrupo;
            }
        }

        private void FixupClientes_Prospectos_Medios(Clientes_Prospectos_Medios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            if (Clientes_Prospectos_Medios != null)
            {
                if (!Clientes_Prospectos_Medios.Clientes_Prospectos.Contains(this))
                {
                    Clientes_Prospectos_Medios.Clientes_Prospectos.Add(this);
                }
                IdMedio = Clientes_Prospectos_Medios.IdMedio;
            }
        }

        private void FixupClientes_Prospectos_Productos(Clientes_Prospectos_Productos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            if (Clientes_Prospectos_Productos != null)
            {
                if (!Clientes_Prospectos_Productos.Clientes_Prospectos.Contains(this))
                {
                    Clientes_Prospectos_Productos.Clientes_Prospectos.Add(this);
                }
                IdProducto = Clientes_Prospectos_Productos.IdProducto;
            }
        }

        private void FixupClientes_Prospectos_Productos_Comp(Clientes_Prospectos_Productos_Comp previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            if (Clientes_Prospectos_Productos_Comp != null)
            {
                if (!Clientes_Prospectos_Productos_Comp.Clientes_Prospectos.Contains(this))
                {
                    Clientes_Prospectos_Productos_Comp.Clientes_Prospectos.Add(this);
                }
                // Copying the key goes through the IdProductoComp setter, so the row is marked
                // Modified unless the key already matched.
                IdProductoComp = Clientes_Prospectos_Productos_Comp.IdProductoComp;
            }
        }

        /// <summary>
        /// Handler for CollectionChanged on Clientes_Prospectos_DocRecursos. Added items are
        /// pointed at this row. Removed items are cleared only if they still point here, so an item
        /// already moved to another prospect keeps its new parent. Events that carry neither list
        /// change nothing.
        /// </summary>
        private void FixupClientes_Prospectos_DocRecursos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Example: Add(doc) delivers doc in NewItems and sets its Clientes_Prospectos to this
            // row. Remove(doc) delivers it in OldItems and clears that reference if it still
            // points here.
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos_DocRecursos item in e.NewItems)
                {
                    item.Clientes_Prospectos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos_DocRecursos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Prospectos, this))
                    {
                        item.Clientes_Prospectos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for Clientes_Prospectos_DocRecursos2: new items point here, and old items lose
        /// the reference only while it still names this row.
        /// </summary>
        private void FixupClientes_Prospectos_DocRecursos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos_DocRecursos2 item in e.NewItems)
                {
                    item.Clientes_Prospectos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos_DocRecursos2 item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Prospectos, this))
                    {
                        item.Clientes_Prospectos = null;
                    }
                }
            }
        }

        private void FixupClientes_Prospectos_Especial(Clientes_Prospectos_Especial previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Only a back-reference that still points here is cleared, so an Especial already
            // given to another prospect is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Clientes_Prospectos, this))
            {
                previousValue.Clientes_Prospectos = null;
            }
            if (Clientes_Prospectos_Especial != null)
            {
                Clientes_Prospectos_Especial.Clientes_Prospectos = this;
            }
        }

        /// <summary>
        /// Keeps each follow-up's Clientes_Prospectos in step with membership of
        /// Clientes_Prospectos_Seguim, by the same rule as the document handlers.
        /// </summary>
        private void FixupClientes_Prospectos_Seguim(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos_Seguim item in e.NewItems)
                {
                    item.Clientes_Prospectos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos_Seguim item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Prospectos, this))
                    {
                        item.Clientes_Prospectos = null;
                    }
                }
            }
        }

        private void FixupUsuarios(Usuarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            if (Usuarios != null)
            {
                if (!Usuarios.Clientes_Prospectos.Contains(this))
                {
                    Usuarios.Clientes_Prospectos.Add(this);
                }
                // Copied only when a Usuarios is linked. Detaching to null keeps the old
                // IdUsuario.
                IdUsuario = Usuarios.IdUsuario;
            }
        }

        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos.Contains(this))
            {
                previousValue.Clientes_Prospectos.Remove(this);
            }
            // No key is copied here, because no foreign key column of this class is tied to this
            // link.
            if (Clientes != null)
            {
                if (!Clientes.Clientes_Prospectos.Contains(this))
                {
                    Clientes.Clientes_Prospectos.Add(this);
                }
            }
        }

        private void FixupClientes1(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Uses Clientes_Prospectos1 rather than Clientes_Prospectos, so this row's membership
            // through the Clientes link is unaffected.
            if (previousValue != null && previousValue.Clientes_Prospectos1.Contains(this))
            {
                previousValue.Clientes_Prospectos1.Remove(this);
            }
            if (Clientes1 != null)
            {
                if (!Clientes1.Clientes_Prospectos1.Contains(this))
                {
                    Clientes1.Clientes_Prospectos1.Add(this);
                }
                IdCliente1 = Clientes1.IdCliente;
            }
        }

        private void FixupClientes2(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Clientes_Prospectos2 is the back-collection for this third role, separate from the
            // other two.
            if (previousValue != null && previousValue.Clientes_Prospectos2.Contains(this))
            {
                previousValue.Clientes_Prospectos2.Remove(this);
            }
            if (Clientes2 != null)
            {
                if (!Clientes2.Clientes_Prospectos2.Contains(this))
                {
                    Clientes2.Clientes_Prospectos2.Add(this);
                }
                IdCliente2 = Clientes2.IdCliente;
            }
        }

        #endregion
    }
}
