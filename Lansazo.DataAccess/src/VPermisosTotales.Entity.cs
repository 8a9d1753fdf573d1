/*
 * Holds one row of permission data as a serializable entity that marks itself modified when a
 * column changes and tells listeners. Every property setter compares the new value with its field.
 * Only when they differ does it store the value and call OnPropertyChanged, which first moves
 * ChangeTracker to Modified unless it is Added or Deleted, then raises PropertyChanged.
 * ChangeTracker is created on first read, so setters work even before one is assigned. IsReference
 * on the data contract makes the serializer keep object identity, and the two deserialization
 * callbacks bracket a load and enable tracking at its end.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// VPermisosTotales in the form of its neighbours (Paises.cs): VPermisosTotales.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VPermisosTotales : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Nullable, so the comparison is lifted: null to 7 and 7 to null both count as changes,
        /// while null to null does not.
        /// </summary>
        [DataMember]
        public int? IdPermiso
        {
            get { return _idPermiso; }
            set
            {
                if (_idPermiso != value)
                {
                    _idPermiso = value;
                    OnPropertyChanged("IdPermiso");
                }
            }
        }
        private int? _idPermiso;
    
        /// <summary>
        /// On a freshly constructed instance the field is 0, so assigning 0 raises no event and
        /// leaves the tracker's state alone.
        /// </summary>
        [DataMember]
        public int IdUsuario
        {
            get { return _idUsuario; }
            set
            {
                if (_idUsuario != value)
                {
                    _idUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private int _idUsuario;
    
        /// <summary>
        /// String != compares content ordinally, so "abc" to "ABC" is a change and raises the
        /// event, and null and "" also count as different values.
        /// </summary>
        [DataMember]
        public string NomUsuario
        {
            get { return _nomUsuario; }
            set
            {
                if (_nomUsuario != value)
                {
                    _nomUsuario = value;
                    OnPropertyChanged("NomUsuario");
                }
            }
        }
        private string _nomUsuario;
    
        /// <summary>
        /// The literal passed to OnPropertyChanged must match the property name, because the
        /// CallerMemberName default is not used; renaming a property without its string would
        /// notify under the old name.
        /// </summary>
        [DataMember]
        public bool? EsRol
        {
            get { return _esRol; }
            set
            {
                if (_esRol != value)
                {
                    _esRol = value;
                    OnPropertyChanged("EsRol");
                }
            }
        }
        private bool? _esRol;
    
        [DataMember]
        public int IdInterface
        {
            get { return _idInterface; }
            set
            {
                if (_idInterface != value)
                {
                    _idInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
        private int _idInterface;
    
        [DataMember]
        public string NomInterface
        {
            get { return _nomInterface; }
            set
            {
                if (_nomInterface != value)
                {
                    _nomInterface = value;
                    OnPropertyChanged("NomInterface");
                }
            }
        }
        private string _nomInterface;
    
        [DataMember]
        public bool? Consultar
        {
            get { return _consultar; }
            set
            {
                if (_consultar != value)
                {
                    _consultar = value;
                    OnPropertyChanged("Consultar");
                }
            }
        }
        private bool? _consultar;
    
        [DataMember]
        public bool? Insertar
        {
            get { return _insertar; }
            set
            {
                if (_insertar != value)
                {
                    _insertar = value;
                    OnPropertyChanged("Insertar");
                }
            }
        }
        private bool? _insertar;
    
        [DataMember]
        public bool? Actualizar
        {
            get { return _actualizar; }
            set
            {
                if (_actualizar != value)
                {
                    _actualizar = value;
                    OnPropertyChanged("Actualizar");
                }
            }
        }
        private bool? _actualizar;
    
        [DataMember]
        public bool? Eliminar
        {
            get { return _eliminar; }
            set
            {
                if (_eliminar != value)
                {
                    _eliminar = value;
                    OnPropertyChanged("Eliminar");
                }
            }
        }
        private bool? _eliminar;
    
        [DataMember]
        public int? IdInterfaceParent
        {
            get { return _idInterfaceParent; }
            set
            {
                if (_idInterfaceParent != value)
                {
                    _idInterfaceParent = value;
                    OnPropertyChanged("IdInterfaceParent");
                }
            }
        }
        private int? _idInterfaceParent;
    
        [DataMember]
        public bool? EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool? _esEspecial;
    
        /// <summary>
        /// Non-nullable, unlike EsRol, so it starts false and cannot hold an unset value.
        /// </summary>
        [DataMember]
        public bool UsuarioEsRol
        {
            get { return _usuarioEsRol; }
            set
            {
                if (_usuarioEsRol != value)
                {
                    _usuarioEsRol = value;
                    OnPropertyChanged("UsuarioEsRol");
                }
            }
        }
        private bool _usuarioEsRol;
    
        [DataMember]
        public bool? EsPorUsuario
        {
            get { return _esPorUsuario; }
            set
            {
                if (_esPorUsuario != value)
                {
                    _esPorUsuario = value;
                    OnPropertyChanged("EsPorUsuario");
                }
            }
        }
        private bool? _esPorUsuario;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The state is updated before the event fires, so handlers already see Modified. An entity
        /// in Added stays Added and one in Deleted stays Deleted after any column edit, while every
        /// other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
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
        /// Raises PropertyChanged only, without touching ChangeTracker, so a change reported this
        /// way does not mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: listeners subscribe through an INotifyPropertyChanged
        /// reference, and their handlers land in the private _propertyChanged, which only this
        /// class can raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The getter builds a tracker on first read, so OnPropertyChanged never meets null, even
        /// when a setter runs during deserialization, where no constructor has run. The setter
        /// swaps in another tracker, such as a deserialized one.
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
        /// True only between the OnDeserializing and OnDeserialized callbacks; derived classes can
        /// read it, and the setter is private.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Sets ChangeTrackingEnabled on whichever tracker the entity holds after the load, either
        /// the deserialized one or one created earlier by a setter.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
