/*
 * Holds one row that links a task (IdTarea) to a client (IdCliente) and keeps each foreign key in
 * step with its navigation object. Setting a link copies that object's key in and adds this row to
 * the object's Citas_Clientes list. Setting a key that no longer matches the link drops the link.
 * Every change goes through OnPropertyChanged, and while IsDeserializing is set the key setters
 * and fixups leave links alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Citas_Clientes with its links. IsReference keeps one instance per row when it
    /// is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Citas_Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Foreign key to Usuarios_Tareas. Example: with a linked task whose IdTarea is 5, setting
        /// 7 clears Usuarios_Tareas, which also takes this row out of that task's list, and then
        /// stores 7. Setting 5 again does nothing because the value has not changed.
        /// </summary>
        [DataMember]
        public int IdTarea
        {
            get { return _idTarea; }
            set
            {
                if (_idTarea != value)
                {
                    if (!IsDeserializing)
                    {
                        // A link with the same key is kept, which lets FixupUsuarios_Tareas assign
                        // the key without undoing the link it has just set.
                        if (Usuarios_Tareas != null && Usuarios_Tareas.IdTarea != value)
                        {
                            Usuarios_Tareas = null;
                        }
                    }
                    _idTarea = value;
                    OnPropertyChanged("IdTarea");
                }
            }
        }
        private int _idTarea;

        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;

        /// <summary>
        /// Plain nullable value with no link to check; null and a number count as different, so
        /// going from null to 0 still raises a change.
        /// </summary>
        [DataMember]
        public int? IdGenerico
        {
            get { return _idGenerico; }
            set
            {
                if (_idGenerico != value)
                {
                    _idGenerico = value;
                    OnPropertyChanged("IdGenerico");
                }
            }
        }
        private int? _idGenerico;

        [DataMember]
        public bool EsAsistio
        {
            get { return _esAsistio; }
            set
            {
                if (_esAsistio != value)
                {
                    _esAsistio = value;
                    OnPropertyChanged("EsAsistio");
                }
            }
        }
        private bool _esAsistio;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Usuarios_Tareas Usuarios_Tareas
        {
            get { return _usuarios_Tareas; }
            set
            {
                // Compares references, so assigning the same object again runs no fixup and does
                // not mark the row Modified.
                if (!ReferenceEquals(_usuarios_Tareas, value))
                {
                    Usuarios_Tareas previousValue = _usuarios_Tareas;
                    // The field is updated before the fixup runs, so the IdTarea setter called
                    // from the fixup sees the new link with a matching key and keeps it.
                    _usuarios_Tareas = value;
                    FixupUsuarios_Tareas(previousValue);
                    OnPropertyChanged("Usuarios_Tareas");
                }
            }
        }
        private Usuarios_Tareas _usuarios_Tareas;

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

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are; any other state becomes Modified. This happens
        /// whatever ChangeTrackingEnabled holds.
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

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so this getter never returns null, even after null is
            // assigned.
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

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before reading any member; the flag makes the key setters and
        /// fixups skip their link work while links arrive in stream order.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Clears the flag once the whole row is read and switches change tracking on for the
        /// loaded object.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupUsuarios_Tareas(Usuarios_Tareas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removes this row from the list of the task it was linked to, so the old task no
            // longer lists it.
            if (previousValue != null && previousValue.Citas_Clientes.Contains(this))
            {
                previousValue.Citas_Clientes.Remove(this);
            }
            if (Usuarios_Tareas != null)
            {
                // Checked first so that a row already in the list is not added twice.
                if (!Usuarios_Tareas.Citas_Clientes.Contains(this))
                {
                    Usuarios_Tareas.Citas_Clientes.Add(this);
                }
                IdTarea = Usuarios_Tareas.IdTarea;
            }
        }

        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Citas_Clientes.Contains(this))
            {
                previousValue.Citas_Clientes.Remove(this);
            }
            if (Clientes != null)
            {
                if (!Clientes.Citas_Clientes.Contains(this))
                {
                    Clientes.Citas_Clientes.Add(this);
                }
                IdCliente = Clientes.IdCliente;
            }
        }

        #endregion
    }
}
