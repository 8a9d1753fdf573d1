/*
 * Holds one user's permission row for one interface, with allow flags and separate deny flags for
 * query, insert, update and delete, plus a plain copy of the same row with no tracking. Each
 * setter in the tracked class acts only when the value differs, and every change goes through
 * OnPropertyChanged, which updates ChangeTracker and then notifies listeners. Assigning Usuarios
 * or Permisos_Interfaces runs a fixup that moves this row from the old related object's
 * Permisos_InterfacesPorUsuario collection to the new one and copies the related key into
 * IdUsuario or IdInterface. Changing a key to a value that differs from the attached object's key
 * detaches that object. Between the OnDeserializing and OnDeserialized callbacks, both fixups and
 * the key-driven detaching are skipped, and change tracking is switched on at the end.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    #pragma warning disable 1591
    
    [DataContractAttribute(IsReference=true)]
    public partial class Permisos_InterfacesPorUsuario : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// IdPermiso has no navigation tied to it, so its setter only records the change and
        /// notifies.
        /// </summary>
        [DataMemberAttribute()]
        public int IdPermiso
        {
            get
            {
                return _IdPermiso;
            }
            set
            {
                if (_IdPermiso != value)
                {
                    _IdPermiso = value;
                    OnPropertyChanged("IdPermiso");
                }
            }
        }
        private int _IdPermiso;
    
        [DataMemberAttribute()]
        public int IdUsuario
        {
            get
            {
                return _IdUsuario;
            }
            set
            {
                if (_IdUsuario != value)
                {
                    // This check is skipped while deserializing, so a deserialized Usuarios is
                    // kept whatever order the key and the navigation are read in.
                    if (!IsDeserializing)
                    {
                        // For example, if Usuarios.IdUsuario is 5 and IdUsuario is set to 7,
                        // Usuarios becomes null. That runs FixupUsuarios, which removes this row
                        // from that user's collection, and only then is _IdUsuario set to 7.
                        if (Usuarios != null && Usuarios.IdUsuario != value)
                        {
                            Usuarios = null;
                        }
                    }
                    _IdUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private int _IdUsuario;
    
        [DataMemberAttribute()]
        public int IdInterface
        {
            get
            {
                return _IdInterface;
            }
            set
            {
                if (_IdInterface != value)
                {
                    if (!IsDeserializing)
                    {
                        // This mirrors the IdUsuario setter: setting a key that no longer matches
                        // the attached Permisos_Interfaces clears it. Clearing it removes this row
                        // from that object's collection.
                        if (Permisos_Interfaces != null && Permisos_Interfaces.IdInterface != value)
                        {
                            Permisos_Interfaces = null;
                        }
                    }
                    _IdInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
        private int _IdInterface;
    
        [DataMemberAttribute()]
        public bool EsConsultar
        {
            get
            {
                return _EsConsultar;
            }
            set
            {
                if (_EsConsultar != value)
                {
                    _EsConsultar = value;
                    OnPropertyChanged("EsConsultar");
                }
            }
        }
        private bool _EsConsultar;
    
        [DataMemberAttribute()]
        public bool EsInsertar
        {
            get
            {
                return _EsInsertar;
            }
            set
            {
                if (_EsInsertar != value)
                {
                    _EsInsertar = value;
                    OnPropertyChanged("EsInsertar");
                }
            }
        }
        private bool _EsInsertar;
    
        [DataMemberAttribute()]
        public bool EsActualizar
        {
            get
            {
                return _EsActualizar;
            }
            set
            {
                if (_EsActualizar != value)
                {
                    _EsActualizar = value;
                    OnPropertyChanged("EsActualizar");
                }
            }
        }
        private bool _EsActualizar;
    
        [DataMemberAttribute()]
        public bool EsEliminar
        {
            get
            {
                return _EsEliminar;
            }
            set
            {
                if (_EsEliminar != value)
                {
                    _EsEliminar = value;
                    OnPropertyChanged("EsEliminar");
                }
            }
        }
        private bool _EsEliminar;
    
        /// <summary>
        /// The deny flags are stored independently of the matching allow flags, and this class does
        /// nothing to keep a flag and its deny counterpart from both being true.
        /// </summary>
        [DataMemberAttribute()]
        public bool EsConsultarDenegar
        {
            get
            {
                return _EsConsultarDenegar;
            }
            set
            {
                if (_EsConsultarDenegar != value)
                {
                    _EsConsultarDenegar = value;
                    OnPropertyChanged("EsConsultarDenegar");
                }
            }
        }
        private bool _EsConsultarDenegar;
    
        [DataMemberAttribute()]
        public bool EsInsertarDenegar
        {
            get
            {
                return _EsInsertarDenegar;
            }
            set
            {
                if (_EsInsertarDenegar != value)
                {
                    _EsInsertarDenegar = value;
                    OnPropertyChanged("EsInsertarDenegar");
                }
            }
        }
        private bool _EsInsertarDenegar;
    
        [DataMemberAttribute()]
        public bool EsActualizarDenegar
        {
            get
            {
                return _EsActualizarDenegar;
            }
            set
            {
                if (_EsActualizarDenegar != value)
                {
                    _EsActualizarDenegar = value;
                    OnPropertyChanged("EsActualizarDenegar");
                }
            }
        }
        private bool _EsActualizarDenegar;
    
        [DataMemberAttribute()]
        public bool EsEliminarDenegar
        {
            get
            {
                return _EsEliminarDenegar;
            }
            set
            {
                if (_EsEliminarDenegar != value)
                {
                    _EsEliminarDenegar = value;
                    OnPropertyChanged("EsEliminarDenegar");
                }
            }
        }
        private bool _EsEliminarDenegar;
    
        [DataMemberAttribute()]
        public bool EsPorUsuario
        {
            get
            {
                return _EsPorUsuario;
            }
            set
            {
                if (_EsPorUsuario != value)
                {
                    _EsPorUsuario = value;
                    OnPropertyChanged("EsPorUsuario");
                }
            }
        }
        private bool _EsPorUsuario;

        #endregion

        #region Navigation Properties
    
        [DataMemberAttribute()]
        public Permisos_Interfaces Permisos_Interfaces
        {
            get
            {
                return _Permisos_Interfaces;
            }
            set
            {
                // The comparison is by reference, so assigning the same instance does nothing. A
                // different instance with the same IdInterface still counts as a change and runs
                // the fixup.
                if (!ReferenceEquals(_Permisos_Interfaces, value))
                {
                    // The old value is saved before the field is overwritten so the fixup can
                    // remove this row from the old object's collection.
                    var previousValue = _Permisos_Interfaces;
                    _Permisos_Interfaces = value;
                    FixupPermisos_Interfaces(previousValue);
                    OnPropertyChanged("Permisos_Interfaces");
                }
            }
        }
        private Permisos_Interfaces _Permisos_Interfaces;
    
        [DataMemberAttribute()]
        public Usuarios Usuarios
        {
            get
            {
                return _Usuarios;
            }
            set
            {
                if (!ReferenceEquals(_Usuarios, value))
                {
                    var previousValue = _Usuarios;
                    _Usuarios = value;
                    FixupUsuarios(previousValue);
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private Usuarios _Usuarios;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Any change except one made in the Added or Deleted state moves the tracker to Modified.
        /// A new row therefore stays Added after edits, and a row marked for deletion stays
        /// Deleted.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit interface implementation, so code has to subscribe through an
        /// INotifyPropertyChanged reference. Handlers are stored in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so reading ChangeTracker never returns null. If null
            // is assigned, the next read creates a fresh tracker.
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
    
        #endregion

        #region Changed/Updated Properties Helpers
        /// <summary>
        /// This flag is true only between the OnDeserializing and OnDeserialized callbacks. The key
        /// setters and both fixups read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only once every member has been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Removal from the previous object happens first, so reassigning moves the row rather than
        /// leaving it listed under two interfaces. The Contains check keeps Remove from being
        /// called for a row that is not listed.
        /// </summary>
        private void FixupPermisos_Interfaces(Permisos_Interfaces previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null)
            {
                if (previousValue.Permisos_InterfacesPorUsuario.Contains(this))
                {
                    previousValue.Permisos_InterfacesPorUsuario.Remove(this);
                }
            }
        
            if (Permisos_Interfaces != null)
            {
                Permisos_Interfaces.Permisos_InterfacesPorUsuario.Add(this);
                // The key is assigned through the IdInterface property. Because it now equals
                // Permisos_Interfaces.IdInterface, the mismatch check in that setter does not
                // clear the navigation again. For example, attaching an interface whose
                // IdInterface is 3 sets IdInterface to 3 and raises a change for it.
                IdInterface = Permisos_Interfaces.IdInterface;
            }
        }
        /// <summary>
        /// This works like FixupPermisos_Interfaces: it removes the row from the previous user's
        /// collection, adds it to the new user's collection and copies IdUsuario. Setting Usuarios
        /// to null only removes the row and leaves IdUsuario unchanged.
        /// </summary>
        private void FixupUsuarios(Usuarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null)
            {
                if (previousValue.Permisos_InterfacesPorUsuario.Contains(this))
                {
                    previousValue.Permisos_InterfacesPorUsuario.Remove(this);
                }
            }
        
            if (Usuarios != null)
            {
                Usuarios.Permisos_InterfacesPorUsuario.Add(this);
                // The key setter sees a matching Usuarios.IdUsuario, so it leaves the
                // just-assigned navigation in place.
                IdUsuario = Usuarios.IdUsuario;
            }
        }

        #endregion
    }
    
    /// <summary>
    /// This is a plain copy of the same columns using auto-properties. It has no change tracking,
    /// notifications or fixup, so setting IdUsuario or IdInterface here has no effect on the
    /// navigation properties, and the reverse is also true.
    /// </summary>
    public class Permisos_InterfacesPorUsuario_NoRef
    {
        #region Primitive Properties
    
        public int IdPermiso
        {
            get;
            set;
        }
    
        public int IdUsuario
        {
            get;
            set;
        }
    
        public int IdInterface
        {
            get;
            set;
        }
    
        public bool EsConsultar
        {
            get;
            set;
        }
    
        public bool EsInsertar
        {
            get;
            set;
        }
    
        public bool EsActualizar
        {
            get;
            set;
        }
    
        public bool EsEliminar
        {
            get;
            set;
        }
    
        public bool EsConsultarDenegar
        {
            get;
            set;
        }
    
        public bool EsInsertarDenegar
        {
            get;
            set;
        }
    
        public bool EsActualizarDenegar
        {
            get;
            set;
        }
    
        public bool EsEliminarDenegar
        {
            get;
            set;
        }
    
        public bool EsPorUsuario
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// These navigation properties refer to the _NoRef counterparts and are virtual, so a
        /// derived type can override them. Assigning them updates no key and no collection.
        /// </summary>
        public virtual Permisos_Interfaces_NoRef Permisos_Interfaces
        {
            get;
            set;
        }
    
        public virtual Usuarios_NoRef Usuarios
        {
            get;
            set;
        }

        #endregion

    }

}
