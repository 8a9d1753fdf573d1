/*
 * Implements a serializable task entity that tracks its own changes and keeps both ends of its
 * relationships consistent. Each scalar setter stores a value and raises a notification only when
 * the value really differs, and every notification moves the shared ChangeTracker to Modified
 * unless the entity is Added or Deleted. Foreign-key setters drop a navigation reference whose key
 * no longer matches. Reference setters call a Fixup method that moves this entity between the old
 * and new owner's collections and copies the owner's key. Collection properties hook
 * CollectionChanged so that items added or removed get their back-reference set or cleared. While
 * deserializing, IsDeserializing suppresses all fixup, and tracking is switched on once the object
 * is complete.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Usuarios_Tareas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Setters follow one pattern: compare, assign, notify. Assigning the value already held
        /// does nothing, so it neither raises PropertyChanged nor moves ChangeTracker to Modified.
        /// </summary>
        [DataMember]
        public int IdTarea
        {
            get { return _IdTarea; }
            set
            {
                // String != compares by content, so assigning an equal string held in a different
                // instance counts as no change.
                if (_IdTarea != value)
                {
                    _IdTarea = value;
                    OnPropertyChanged("IdTarea");
                }
            }
        }
        private int _IdTarea;

        [DataMember]
        public string NomTarea
        {
            get { return _NomTarea; }
            set
            {
                if (_NomTarea != value)
                {
                    _NomTarea = value;
                    OnPropertyChanged("NomTarea");
                }
            }
        }
        private string _NomTarea;

        [DataMember]
        public string NomDescripcion
        {
            get { return _NomDescripcion; }
            set
            {
                if (_NomDescripcion != value)
                {
                    _NomDescripcion = value;
                    OnPropertyChanged("NomDescripcion");
                }
            }
        }
        private string _NomDescripcion;

        [DataMember]
        public Nullable<int> IdEstado
        {
            get { return _IdEstado; }
            set
            {
                // Lifted != on Nullable<int> treats null and 0 as different, so changing null to 0
                // (or back) counts as a change and marks the entity Modified.
                if (_IdEstado != value)
                {
                    _IdEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        private Nullable<int> _IdEstado;

        [DataMember]
        public short Completado
        {
            get { return _Completado; }
            set
            {
                if (_Completado != value)
                {
                    _Completado = value;
                    OnPropertyChanged("Completado");
                }
            }
        }
        private short _Completado;

        [DataMember]
        public int IdUsuario
        {
            get { return _IdUsuario; }
            set
            {
                if (_IdUsuario != value)
                {
                    // While the stream is being read, the key and the Usuarios reference can
                    // arrive in any order. The consistency check is skipped so a reference already
                    // read is not dropped while the graph is only partly built.
                    if (!IsDeserializing)
                    {
                        // Drops a user whose key disagrees with the new value. For example, if
                        // Usuarios.IdUsuario is 5 and IdUsuario is set to 7, Usuarios becomes
                        // null, which runs Fixup_Usuarios to remove this task from that user's
                        // collection; then 7 is stored. Setting 5 again keeps the reference.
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

        [DataMember]
        public short IdPrioridad
        {
            get { return _IdPrioridad; }
            set
            {
                if (_IdPrioridad != value)
                {
                    _IdPrioridad = value;
                    OnPropertyChanged("IdPrioridad");
                }
            }
        }
        private short _IdPrioridad;

        [DataMember]
        public Nullable<global::System.DateTime> FechaInicio
        {
            get { return _FechaInicio; }
            set
            {
                if (_FechaInicio != value)
                {
                    _FechaInicio = value;
                    OnPropertyChanged("FechaInicio");
                }
            }
        }
        private Nullable<global::System.DateTime> _FechaInicio;

        [DataMember]
        public Nullable<global::System.DateTime> FechaVence
        {
            get { return _FechaVence; }
            set
            {
                if (_FechaVence != value)
                {
                    _FechaVence = value;
                    OnPropertyChanged("FechaVence");
                }
            }
        }
        private Nullable<global::System.DateTime> _FechaVence;

        [DataMember]
        public Nullable<bool> AvisoActivo
        {
            get { return _AvisoActivo; }
            set
            {
                if (_AvisoActivo != value)
                {
                    _AvisoActivo = value;
                    OnPropertyChanged("AvisoActivo");
                }
            }
        }
        private Nullable<bool> _AvisoActivo;

        [DataMember]
        public Nullable<global::System.DateTime> AvisoFecha
        {
            get { return _AvisoFecha; }
            set
            {
                if (_AvisoFecha != value)
                {
                    _AvisoFecha = value;
                    OnPropertyChanged("AvisoFecha");
                }
            }
        }
        private Nullable<global::System.DateTime> _AvisoFecha;

        [DataMember]
        public short IdTipo
        {
            get { return _IdTipo; }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private short _IdTipo;

        [DataMember]
        public string Ubicacion
        {
            get { return _Ubicacion; }
            set
            {
                if (_Ubicacion != value)
                {
                    _Ubicacion = value;
                    OnPropertyChanged("Ubicacion");
                }
            }
        }
        private string _Ubicacion;

        [DataMember]
        public Nullable<int> IdCliente1
        {
            get { return _IdCliente1; }
            set
            {
                if (_IdCliente1 != value)
                {
                    // IdCliente1 is paired with the Clientes reference, not with Clientes1. A
                    // mismatching key clears that reference.
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _IdCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private Nullable<int> _IdCliente1;

        [DataMember]
        public Nullable<int> IdCliente2
        {
            get { return _IdCliente2; }
            set
            {
                if (_IdCliente2 != value)
                {
                    if (!IsDeserializing)
                    {
                        // IdCliente2 is paired with Clientes1. Clientes and Clientes1 are two
                        // independent links to the same entity type.
                        if (Clientes1 != null && Clientes1.IdCliente != value)
                        {
                            Clientes1 = null;
                        }
                    }
                    _IdCliente2 = value;
                    OnPropertyChanged("IdCliente2");
                }
            }
        }
        private Nullable<int> _IdCliente2;

        [DataMember]
        public Nullable<int> IdInterface
        {
            get { return _IdInterface; }
            set
            {
                if (_IdInterface != value)
                {
                    if (!IsDeserializing)
                    {
                        // A mismatching IdInterface clears Permisos_Interfaces. When the key is
                        // set to null while a reference exists, the comparison with the
                        // reference's int key is always unequal, so the reference is dropped.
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
        private Nullable<int> _IdInterface;

        [DataMember]
        public string IdGenerico
        {
            get { return _IdGenerico; }
            set
            {
                if (_IdGenerico != value)
                {
                    _IdGenerico = value;
                    OnPropertyChanged("IdGenerico");
                }
            }
        }
        private string _IdGenerico;

        [DataMember]
        public Nullable<bool> EsAvisoActivoFechaFin
        {
            get { return _EsAvisoActivoFechaFin; }
            set
            {
                if (_EsAvisoActivoFechaFin != value)
                {
                    _EsAvisoActivoFechaFin = value;
                    OnPropertyChanged("EsAvisoActivoFechaFin");
                }
            }
        }
        private Nullable<bool> _EsAvisoActivoFechaFin;

        [DataMember]
        public Nullable<int> IdTarea2
        {
            get { return _IdTarea2; }
            set
            {
                if (_IdTarea2 != value)
                {
                    if (!IsDeserializing)
                    {
                        // Self-reference: IdTarea2 holds the IdTarea of another Usuarios_Tareas
                        // reached through Usuarios_Tareas2, which lists this task in its
                        // Usuarios_Tareas1.
                        if (Usuarios_Tareas2 != null && Usuarios_Tareas2.IdTarea != value)
                        {
                            Usuarios_Tareas2 = null;
                        }
                    }
                    _IdTarea2 = value;
                    OnPropertyChanged("IdTarea2");
                }
            }
        }
        private Nullable<int> _IdTarea2;

        [DataMember]
        public string IdGenerico2
        {
            get { return _IdGenerico2; }
            set
            {
                if (_IdGenerico2 != value)
                {
                    _IdGenerico2 = value;
                    OnPropertyChanged("IdGenerico2");
                }
            }
        }
        private string _IdGenerico2;

        [DataMember]
        public string IdGenerico3
        {
            get { return _IdGenerico3; }
            set
            {
                if (_IdGenerico3 != value)
                {
                    _IdGenerico3 = value;
                    OnPropertyChanged("IdGenerico3");
                }
            }
        }
        private string _IdGenerico3;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Reference setters compare by identity, not by key. The previous value is captured before
        /// the field is overwritten so the fixup can detach this task from the old owner. The fixup
        /// runs before notification, so the key's own change notification is raised before this
        /// one.
        /// </summary>
        [DataMember]
        public Permisos_Interfaces Permisos_Interfaces
        {
            get { return _Permisos_Interfaces; }
            set
            {
                if (!ReferenceEquals(_Permisos_Interfaces, value))
                {
                    var previousValue = _Permisos_Interfaces;
                    _Permisos_Interfaces = value;
                    Fixup_Permisos_Interfaces(previousValue);
                    OnPropertyChanged("Permisos_Interfaces");
                }
            }
        }
        private Permisos_Interfaces _Permisos_Interfaces;

        [DataMember]
        public Usuarios Usuarios
        {
            get { return _Usuarios; }
            set
            {
                if (!ReferenceEquals(_Usuarios, value))
                {
                    var previousValue = _Usuarios;
                    _Usuarios = value;
                    Fixup_Usuarios(previousValue);
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private Usuarios _Usuarios;

        /// <summary>
        /// Child tasks whose Usuarios_Tareas2 points at this task. The getter never returns null:
        /// it creates the collection on first read and attaches the fixup handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios_Tareas> Usuarios_Tareas1
        {
            get
            {
                if (_Usuarios_Tareas1 == null)
                {
                    _Usuarios_Tareas1 = new TrackableCollection<Usuarios_Tareas>();
                    // With this handler attached, adding a task to this collection makes that
                    // task's Usuarios_Tareas2 this instance, and removing it clears that link.
                    _Usuarios_Tareas1.CollectionChanged += FixupUsuarios_Tareas1;
                }
                return _Usuarios_Tareas1;
            }
            set
            {
                if (!ReferenceEquals(_Usuarios_Tareas1, value))
                {
                    // The handler is moved from the old collection to the new one, so the old
                    // collection stops driving fixup. Items already inside the assigned collection
                    // are not visited; only later changes to it trigger fixup.
                    if (_Usuarios_Tareas1 != null)
                    {
                        _Usuarios_Tareas1.CollectionChanged -= FixupUsuarios_Tareas1;
                    }
                    _Usuarios_Tareas1 = value;
                    if (_Usuarios_Tareas1 != null)
                    {
                        _Usuarios_Tareas1.CollectionChanged += FixupUsuarios_Tareas1;
                    }
                    OnPropertyChanged("Usuarios_Tareas1");
                }
            }
        }
        private TrackableCollection<Usuarios_Tareas> _Usuarios_Tareas1;

        /// <summary>
        /// Parent task. Setting it adds this task to the parent's Usuarios_Tareas1 and copies the
        /// parent's IdTarea into IdTarea2.
        /// </summary>
        [DataMember]
        public Usuarios_Tareas Usuarios_Tareas2
        {
            get { return _Usuarios_Tareas2; }
            set
            {
                if (!ReferenceEquals(_Usuarios_Tareas2, value))
                {
                    var previousValue = _Usuarios_Tareas2;
                    _Usuarios_Tareas2 = value;
                    Fixup_Usuarios_Tareas2(previousValue);
                    OnPropertyChanged("Usuarios_Tareas2");
                }
            }
        }
        private Usuarios_Tareas _Usuarios_Tareas2;

        /// <summary>
        /// Fixup keeps this link in Clientes.Usuarios_Tareas and in IdCliente1.
        /// </summary>
        [DataMember]
        public Clientes Clientes
        {
            get { return _Clientes; }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    Fixup_Clientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _Clientes;

        /// <summary>
        /// Fixup keeps this link in Clientes1.Usuarios_Tareas1 and in IdCliente2, separately from
        /// the Clientes link.
        /// </summary>
        [DataMember]
        public Clientes Clientes1
        {
            get { return _Clientes1; }
            set
            {
                if (!ReferenceEquals(_Clientes1, value))
                {
                    var previousValue = _Clientes1;
                    _Clientes1 = value;
                    Fixup_Clientes1(previousValue);
                    OnPropertyChanged("Clientes1");
                }
            }
        }
        private Clientes _Clientes1;

        /// <summary>
        /// Lazily created like Usuarios_Tareas1, so reading it is never null. Items added or
        /// removed get their Usuarios_Tareas reference set or cleared by FixupCitas_Clientes.
        /// </summary>
        [DataMember]
        public TrackableCollection<Citas_Clientes> Citas_Clientes
        {
			get
			{
				if (_Citas_Clientes == null)
				{
					_Citas_Clientes = new TrackableCollection<Citas_Clientes>();
					_Citas_Clientes.CollectionChanged += FixupCitas_Clientes;
				}
				return _Citas_Clientes;
			}
            set
            {
                if (!ReferenceEquals(_Citas_Clientes, value))
                {
                    if (_Citas_Clientes != null)
                    {
                        _Citas_Clientes.CollectionChanged -= FixupCitas_Clientes;
                    }
                    _Citas_Clientes = value;
                    if (_Citas_Clientes != null)
                    {
                        _Citas_Clientes.CollectionChanged += FixupCitas_Clientes;
                    }
                    OnPropertyChanged("Citas_Clientes");
                }
            }
        }
        private TrackableCollection<Citas_Clientes> _Citas_Clientes;
        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Runs for scalar, reference and collection-replacing setters alike. Unchanged or Modified
        /// becomes Modified, while Added and Deleted are kept so the entity is still inserted or
        /// removed as a whole. Every caller here passes the name explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none is set, so this never works on null.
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
        /// Implemented explicitly, so subscribers must reach the event through an
        /// INotifyPropertyChanged reference; the public surface of the class has no PropertyChanged
        /// member.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ObjectState

        /// <summary>
        /// A data member, so the tracker's state travels with the entity. Assigning null is
        /// allowed; the next read then creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every fixup method
        /// and foreign-key check tests it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before any member is assigned, so every setter it uses
            // afterwards skips fixup and leaves the members exactly as read.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Called once the object's members are assigned. Fixup resumes for later edits, but
            // relationships read from the stream are not fixed up after the fact.
            IsDeserializing = false;
            // Applies to whichever tracker is current, which is usually the one read from the
            // stream, or a new one if none was serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Detaches from the previous owner only if it really lists this task, then attaches to the
        /// new owner and copies its key. Every caller here uses the default skipKeys of false, so
        /// clearing the reference also sets IdInterface to null.
        /// </summary>
        private void Fixup_Permisos_Interfaces(Permisos_Interfaces previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Usuarios_Tareas.Contains(this))
            {
                previousValue.Usuarios_Tareas.Remove(this);
            }
            if (Permisos_Interfaces != null)
            {
                Permisos_Interfaces.Usuarios_Tareas.Add(this);
                // The key now equals Permisos_Interfaces.IdInterface, so the IdInterface setter's
                // mismatch check leaves the reference in place and there is no loop.
                IdInterface = Permisos_Interfaces.IdInterface;
            }
            else if (!skipKeys)
            {
                IdInterface = null;
            }
        }

        /// <summary>
        /// No skipKeys and no else branch: IdUsuario is a non-nullable int, so when Usuarios
        /// becomes null the key keeps its last value.
        /// </summary>
        private void Fixup_Usuarios(Usuarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Usuarios_Tareas.Contains(this))
            {
                previousValue.Usuarios_Tareas.Remove(this);
            }
            if (Usuarios != null)
            {
                Usuarios.Usuarios_Tareas.Add(this);
                // For example, assigning a user whose IdUsuario is 12 sets IdUsuario to 12. The
                // setter then finds a matching reference and keeps it.
                IdUsuario = Usuarios.IdUsuario;
            }
        }

        /// <summary>
        /// Trace: setting Usuarios_Tareas2 to P adds this task to P.Usuarios_Tareas1. That raises
        /// P's FixupUsuarios_Tareas1, which assigns this.Usuarios_Tareas2 = P again; that value is
        /// the same reference, so the setter stops there. Finally IdTarea2 takes P.IdTarea.
        /// </summary>
        private void Fixup_Usuarios_Tareas2(Usuarios_Tareas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains test avoids raising a removal on a collection that never held this
            // task.
            if (previousValue != null && previousValue.Usuarios_Tareas1.Contains(this))
            {
                previousValue.Usuarios_Tareas1.Remove(this);
            }
            if (Usuarios_Tareas2 != null)
            {
                Usuarios_Tareas2.Usuarios_Tareas1.Add(this);
                IdTarea2 = Usuarios_Tareas2.IdTarea;
            }
            else if (!skipKeys)
            {
                IdTarea2 = null;
            }
        }

        /// <summary>
        /// Same steps as the interface fixup, using Clientes.Usuarios_Tareas and IdCliente1.
        /// Clearing Clientes sets IdCliente1 to null.
        /// </summary>
        private void Fixup_Clientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Usuarios_Tareas.Contains(this))
            {
                previousValue.Usuarios_Tareas.Remove(this);
            }
            if (Clientes != null)
            {
                Clientes.Usuarios_Tareas.Add(this);
                IdCliente1 = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente1 = null;
            }
        }

        /// <summary>
        /// Uses Clientes1.Usuarios_Tareas1 and IdCliente2, so one client can hold this task through
        /// both links at once without the two interfering.
        /// </summary>
        private void Fixup_Clientes1(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Usuarios_Tareas1.Contains(this))
            {
                previousValue.Usuarios_Tareas1.Remove(this);
            }
            if (Clientes1 != null)
            {
                Clientes1.Usuarios_Tareas1.Add(this);
                IdCliente2 = Clientes1.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente2 = null;
            }
        }
        /// <summary>
        /// Keeps each appointment's Usuarios_Tareas reference in step with membership in this
        /// task's Citas_Clientes. For a Reset notification, where both item lists are null, nothing
        /// is done.
        /// </summary>
        private void FixupCitas_Clientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // The foreach casts each element, so an item of another type throws
                // InvalidCastException.
                foreach (Citas_Clientes item in e.NewItems)
                {
                    item.Usuarios_Tareas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Citas_Clientes item in e.OldItems)
                {
                    // An item is cleared only if it still points here, so an item that has already
                    // been reassigned to another task keeps its new owner.
                    if (ReferenceEquals(item.Usuarios_Tareas, this))
                    {
                        item.Usuarios_Tareas = null;
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of Fixup_Usuarios_Tareas2. A new child's Usuarios_Tareas2 becomes this task,
        /// which through that setter also sets the child's IdTarea2 to this IdTarea.
        /// </summary>
        private void FixupUsuarios_Tareas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Usuarios_Tareas item in e.NewItems)
                {
                    item.Usuarios_Tareas2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Usuarios_Tareas item in e.OldItems)
                {
                    // A removed child is detached only if it still names this task as parent.
                    // Setting it to null also sets its IdTarea2 to null through
                    // Fixup_Usuarios_Tareas2.
                    if (ReferenceEquals(item.Usuarios_Tareas2, this))
                    {
                        item.Usuarios_Tareas2 = null;
                    }
                }
            }
        }
        #endregion
    
        #endregion

    }
}
