/*
 * Holds one record of grid column settings for a pair of interface and user ids, with grid and
 * column names, caption, visibility, width, decimals, filter type, active flag and column order,
 * serialized through data contracts. Every setter raises a property-changed notification only when
 * the value actually differs, and that notification also moves the change tracker to Modified. The
 * two object references, Permisos_Interfaces and Usuarios, are kept in step with IdInterface and
 * IdUsuario and with each referenced object's own Permisos_ControlesPorUsuarios_Grid collection.
 * While deserialization runs, the IsDeserializing flag suspends that syncing so the incoming field
 * values are not rewritten.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the serializer preserve object identity, so the cycle from this
    /// object to a referenced object and back through its collection can be written and read back.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Permisos_ControlesPorUsuarios_Grid : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idPersonalizado;
        private int _idInterface;
        private int _idUsuario;
        private string _nomGrid;
        private int _bandGrid;
        private string _keyGridColumn;
        private string _captionGridColumn;
        private bool? _visible;
        private int? _width;
        private short? _numDecimales;
        private short? _idTipoFiltro;
        private bool _esActivo;
        private int? _orderColumn;
        private Permisos_Interfaces _permisosInterfaces;
        private Usuarios _usuarios;
        /// <summary>
        /// Created lazily by the ChangeTracker getter and serialized with the object, so its state
        /// travels with it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        public Permisos_ControlesPorUsuarios_Grid()
        {
        }

        [DataMember]
        public int IdPersonalizado
        {
            get => 
                this._idPersonalizado;
            set
            {
                if (this._idPersonalizado != value)
                {
                    this._idPersonalizado = value;
                    this.OnPropertyChanged("IdPersonalizado");
                }
            }
        }

        [DataMember]
        public int IdInterface
        {
            get => 
                this._idInterface;
            set
            {
                if (this._idInterface != value)
                {
                    // A foreign key that no longer matches the referenced object drops that
                    // reference first. For example, if Permisos_Interfaces has IdInterface 5 and 7
                    // is assigned here, the reference becomes null, which removes this object from
                    // the old collection. Only then is 7 stored. When the fixup code assigns the
                    // referenced object's own id, the ids match and the reference is kept.
                    if (!this.IsDeserializing && ((this.Permisos_Interfaces != null) && (value != this.Permisos_Interfaces.IdInterface)))
                    {
                        this.Permisos_Interfaces = null;
                    }
                    this._idInterface = value;
                    this.OnPropertyChanged("IdInterface");
                }
            }
        }

        [DataMember]
        public int IdUsuario
        {
            get => 
                this._idUsuario;
            set
            {
                if (this._idUsuario != value)
                {
                    // Same rule as IdInterface: a differing id detaches the current Usuarios
                    // reference before the new id is stored.
                    if (!this.IsDeserializing && ((this.Usuarios != null) && (value != this.Usuarios.IdUsuario)))
                    {
                        this.Usuarios = null;
                    }
                    this._idUsuario = value;
                    this.OnPropertyChanged("IdUsuario");
                }
            }
        }

        [DataMember]
        public string NomGrid
        {
            get => 
                this._nomGrid;
            set
            {
                if (this._nomGrid != value)
                {
                    this._nomGrid = value;
                    this.OnPropertyChanged("NomGrid");
                }
            }
        }

        [DataMember]
        public int BandGrid
        {
            get => 
                this._bandGrid;
            set
            {
                if (this._bandGrid != value)
                {
                    this._bandGrid = value;
                    this.OnPropertyChanged("BandGrid");
                }
            }
        }

        [DataMember]
        public string KeyGridColumn
        {
            get => 
                this._keyGridColumn;
            set
            {
                if (this._keyGridColumn != value)
                {
                    this._keyGridColumn = value;
                    this.OnPropertyChanged("KeyGridColumn");
                }
            }
        }

        [DataMember]
        public string CaptionGridColumn
        {
            get => 
                this._captionGridColumn;
            set
            {
                if (this._captionGridColumn != value)
                {
                    this._captionGridColumn = value;
                    this.OnPropertyChanged("CaptionGridColumn");
                }
            }
        }

        [DataMember]
        public bool? Visible
        {
            get => 
                this._visible;
            set
            {
                // The lifted != on a nullable treats null and a value as different and two nulls
                // as equal, so assigning null twice notifies only once.
                if (this._visible != value)
                {
                    this._visible = value;
                    this.OnPropertyChanged("Visible");
                }
            }
        }

        [DataMember]
        public int? Width
        {
            get => 
                this._width;
            set
            {
                if (this._width != value)
                {
                    this._width = value;
                    this.OnPropertyChanged("Width");
                }
            }
        }

        [DataMember]
        public short? NumDecimales
        {
            get => 
                this._numDecimales;
            set
            {
                if (this._numDecimales != value)
                {
                    this._numDecimales = value;
                    this.OnPropertyChanged("NumDecimales");
                }
            }
        }

        [DataMember]
        public short? IdTipoFiltro
        {
            get => 
                this._idTipoFiltro;
            set
            {
                if (this._idTipoFiltro != value)
                {
                    this._idTipoFiltro = value;
                    this.OnPropertyChanged("IdTipoFiltro");
                }
            }
        }

        [DataMember]
        public bool EsActivo
        {
            get => 
                this._esActivo;
            set
            {
                if (this._esActivo != value)
                {
                    this._esActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }

        [DataMember]
        public int? OrderColumn
        {
            get => 
                this._orderColumn;
            set
            {
                if (this._orderColumn != value)
                {
                    this._orderColumn = value;
                    this.OnPropertyChanged("OrderColumn");
                }
            }
        }

        [DataMember]
        public Permisos_Interfaces Permisos_Interfaces
        {
            get => 
                this._permisosInterfaces;
            set
            {
                // The comparison is by identity, not equality. The old reference is captured
                // before it is overwritten so that the fixup can detach this object from it.
                if (!ReferenceEquals(this._permisosInterfaces, value))
                {
                    Permisos_Interfaces permisos_Interfaces = this._permisosInterfaces;
                    this._permisosInterfaces = value;
                    this.OnPropertyChanged("Permisos_Interfaces");
                    this.FixupPermisos_Interfaces(permisos_Interfaces);
                }
            }
        }

        [DataMember]
        public Usuarios Usuarios
        {
            get => 
                this._usuarios;
            set
            {
                if (!ReferenceEquals(this._usuarios, value))
                {
                    Usuarios usuarios = this._usuarios;
                    this._usuarios = value;
                    this.OnPropertyChanged("Usuarios");
                    this.FixupUsuarios(usuarios);
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An Added or Deleted state is preserved. Any other state, including one just
            // deserialized, becomes Modified on the first real change.
            if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying to a local first means a handler removed on another thread between the check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Because the getter recreates a tracker whenever the field is null, it never
                // returns null, even after null is assigned.
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer fills in members, so property setters called during
        /// deserialization skip the reference and id syncing.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag restores normal syncing, and change tracking is switched on once
            // the object is complete.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupPermisos_Interfaces(Permisos_Interfaces previousValue)
        {
            // The incoming data already holds consistent ids and collections, so touching them
            // here would alter what was deserialized.
            if (this.IsDeserializing)
            {
                return;
            }
            // The Contains check means that detaching from a collection that no longer holds this
            // object does nothing.
            if ((previousValue != null) && previousValue.Permisos_ControlesPorUsuarios_Grid.Contains(this))
            {
                previousValue.Permisos_ControlesPorUsuarios_Grid.Remove(this);
            }
            if (this.Permisos_Interfaces != null)
            {
                // For example, assigning an interface object with IdInterface 9 while IdInterface
                // is 7 adds this object to its collection and then sets IdInterface to 9. The
                // IdInterface setter sees matching ids and leaves the reference in place.
                this.Permisos_Interfaces.Permisos_ControlesPorUsuarios_Grid.Add(this);
                this.IdInterface = this.Permisos_Interfaces.IdInterface;
            }
        }

        /// <summary>
        /// Mirrors FixupPermisos_Interfaces for the Usuarios reference and IdUsuario.
        /// </summary>
        private void FixupUsuarios(Usuarios previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null) && previousValue.Permisos_ControlesPorUsuarios_Grid.Contains(this))
            {
                previousValue.Permisos_ControlesPorUsuarios_Grid.Remove(this);
            }
            if (this.Usuarios != null)
            {
                this.Usuarios.Permisos_ControlesPorUsuarios_Grid.Add(this);
                this.IdUsuario = this.Usuarios.IdUsuario;
            }
        }
    }
}
