/*
 * Holds one row of an interface-permission record as a serializable entity that tracks its own
 * changes and keeps its related records pointing back at it. Every property setter writes only
 * when the value really changes, then calls OnPropertyChanged. That call marks the attached
 * ObjectChangeTracker as Modified and notifies listeners. Each of the seven child collections is
 * created on first read and watched by a fixup handler. When items are added or removed, the
 * handler sets or clears their Permisos_Interfaces reference. A flag raised by the serializer's
 * callbacks switches those fixups off while an instance is being rebuilt.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it after that. This matters because children point back to this parent, so the graph has
    /// cycles that a plain tree serializer could not write.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Permisos_Interfaces : global::System.ComponentModel.INotifyPropertyChanged, IObjectWithEstate
    {
        /// <summary>
        /// Backing fields for the scalar columns. They are read and written only through the
        /// properties below, so every change goes through OnPropertyChanged.
        /// </summary>
        private int _IdInterface;
        private string _NomInterface;
        private bool _EsActivo;
        private string _NomClase;
        private bool _EsSistema;
        /// <summary>
        /// Nullable reference; null and the empty string count as different values in the setter's
        /// comparison.
        /// </summary>
        private global::System.String _VideoURL;
        /// <summary>
        /// Nullable key of another record of the same kind; null and 0 are distinct, because the
        /// lifted != treats a null against a value as unequal.
        /// </summary>
        private global::System.Nullable<System.Int32> _IdInterfaceParent;
        private bool _EsAuditInsert;
        private bool _EsAuditDelete;
        private bool _EsAuditUpdate;
        /// <summary>
        /// Child collections start as null and are built on first read of their property, which
        /// also subscribes the matching Fixup_ handler.
        /// </summary>
        private TrackableCollection<Especiales_Titulo> _Especiales_Titulo;
        private TrackableCollection<Interfaces_Llaves> _Interfaces_Llaves;
        private TrackableCollection<Menu> _Menu;
        private TrackableCollection<Permisos_ControlesPorInterface> _Permisos_ControlesPorInterface;
        private TrackableCollection<Permisos_InterfacesPorUsuario> _Permisos_InterfacesPorUsuario;
        private TrackableCollection<Permisos_ControlesPorUsuarios_Grid> _Permisos_ControlesPorUsuarios_Grid;
        private TrackableCollection<Usuarios_Tareas> _Usuarios_Tareas;
        /// <summary>
        /// Created on demand by the ChangeTracker getter and also carried through serialization.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #region Primitive Properties
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdInterface
        {
            get
            {
                return _IdInterface;
            }
            set
            {
                // A guard against a same-value assignment. Without it, assigning the current value
                // again would still mark the entity Modified and raise a notification.
                if (_IdInterface != value)
                {
                    _IdInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomInterface
        {
            get
            {
                return _NomInterface;
            }
            set
            {
                // String != compares contents rather than references, so assigning an equal copy
                // of the same text does nothing.
                if (_NomInterface != value)
                {
                    _NomInterface = value;
                    OnPropertyChanged("NomInterface");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return _EsActivo;
            }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomClase
        {
            get
            {
                return _NomClase;
            }
            set
            {
                if (_NomClase != value)
                {
                    _NomClase = value;
                    OnPropertyChanged("NomClase");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsSistema
        {
            get
            {
                return _EsSistema;
            }
            set
            {
                if (_EsSistema != value)
                {
                    _EsSistema = value;
                    OnPropertyChanged("EsSistema");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VideoURL
        {
            get
            {
                return _VideoURL;
            }
            set
            {
                if (_VideoURL != value)
                {
                    _VideoURL = value;
                    OnPropertyChanged("VideoURL");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.Int32> IdInterfaceParent
        {
            get
            {
                return _IdInterfaceParent;
            }
            set
            {
                // Lifted comparison: going from null to 5, or from 5 to null, counts as a change,
                // and null to null does not.
                if (_IdInterfaceParent != value)
                {
                    _IdInterfaceParent = value;
                    OnPropertyChanged("IdInterfaceParent");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsAuditInsert
        {
            get
            {
                return _EsAuditInsert;
            }
            set
            {
                if (_EsAuditInsert != value)
                {
                    _EsAuditInsert = value;
                    OnPropertyChanged("EsAuditInsert");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsAuditDelete
        {
            get
            {
                return _EsAuditDelete;
            }
            set
            {
                if (_EsAuditDelete != value)
                {
                    _EsAuditDelete = value;
                    OnPropertyChanged("EsAuditDelete");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsAuditUpdate
        {
            get
            {
                return _EsAuditUpdate;
            }
            set
            {
                if (_EsAuditUpdate != value)
                {
                    _EsAuditUpdate = value;
                    OnPropertyChanged("EsAuditUpdate");
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Especiales_Titulo> Especiales_Titulo
        {
            get
            {
                // Lazy creation means this getter never returns null, even right after the setter
                // was given null. Reading the property while it is null also allocates an empty
                // collection and wires its handler.
                if (_Especiales_Titulo == null)
                {
                    _Especiales_Titulo = new TrackableCollection<Especiales_Titulo>();
                    _Especiales_Titulo.CollectionChanged += Fixup_Especiales_Titulo;
                }
                return _Especiales_Titulo;
            }
            set
            {
                // The handler must move from the old collection to the new one. Otherwise edits to
                // a discarded collection would still rewrite back-references, and edits to the new
                // one would be missed.
                if (!ReferenceEquals(_Especiales_Titulo, value))
                {
                    if (_Especiales_Titulo != null)
                    {
                        _Especiales_Titulo.CollectionChanged -= Fixup_Especiales_Titulo;
                    }
                    // The setter only swaps handlers; items already inside the assigned collection
                    // raise no CollectionChanged here, so their Permisos_Interfaces is left as it
                    // was.
                    _Especiales_Titulo = value;
                    if (_Especiales_Titulo != null)
                    {
                        _Especiales_Titulo.CollectionChanged += Fixup_Especiales_Titulo;
                    }
                    OnPropertyChanged("Especiales_Titulo");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Interfaces_Llaves> Interfaces_Llaves
        {
            get
            {
                if (_Interfaces_Llaves == null)
                {
                    _Interfaces_Llaves = new TrackableCollection<Interfaces_Llaves>();
                    _Interfaces_Llaves.CollectionChanged += Fixup_Interfaces_Llaves;
                }
                return _Interfaces_Llaves;
            }
            set
            {
                // Same handler swap as Especiales_Titulo, applied to the Interfaces_Llaves
                // collection and its fixup.
                if (!ReferenceEquals(_Interfaces_Llaves, value))
                {
                    if (_Interfaces_Llaves != null)
                    {
                        _Interfaces_Llaves.CollectionChanged -= Fixup_Interfaces_Llaves;
                    }
                    _Interfaces_Llaves = value;
                    if (_Interfaces_Llaves != null)
                    {
                        _Interfaces_Llaves.CollectionChanged += Fixup_Interfaces_Llaves;
                    }
                    OnPropertyChanged("Interfaces_Llaves");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Menu> Menu
        {
            get
            {
                if (_Menu == null)
                {
                    _Menu = new TrackableCollection<Menu>();
                    _Menu.CollectionChanged += Fixup_Menu;
                }
                return _Menu;
            }
            set
            {
                // Same lazy-create and handler-swap pattern, for the Menu collection.
                if (!ReferenceEquals(_Menu, value))
                {
                    if (_Menu != null)
                    {
                        _Menu.CollectionChanged -= Fixup_Menu;
                    }
                    _Menu = value;
                    if (_Menu != null)
                    {
                        _Menu.CollectionChanged += Fixup_Menu;
                    }
                    OnPropertyChanged("Menu");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Permisos_ControlesPorInterface> Permisos_ControlesPorInterface
        {
            get
            {
                if (_Permisos_ControlesPorInterface == null)
                {
                    _Permisos_ControlesPorInterface = new TrackableCollection<Permisos_ControlesPorInterface>();
                    _Permisos_ControlesPorInterface.CollectionChanged += Fixup_Permisos_ControlesPorInterface;
                }
                return _Permisos_ControlesPorInterface;
            }
            set
            {
                // Same handler swap, for Permisos_ControlesPorInterface.
                if (!ReferenceEquals(_Permisos_ControlesPorInterface, value))
                {
                    if (_Permisos_ControlesPorInterface != null)
                    {
                        _Permisos_ControlesPorInterface.CollectionChanged -= Fixup_Permisos_ControlesPorInterface;
                    }
                    _Permisos_ControlesPorInterface = value;
                    if (_Permisos_ControlesPorInterface != null)
                    {
                        _Permisos_ControlesPorInterface.CollectionChanged += Fixup_Permisos_ControlesPorInterface;
                    }
                    OnPropertyChanged("Permisos_ControlesPorInterface");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Permisos_InterfacesPorUsuario> Permisos_InterfacesPorUsuario
        {
            get
            {
                if (_Permisos_InterfacesPorUsuario == null)
                {
                    _Permisos_InterfacesPorUsuario = new TrackableCollection<Permisos_InterfacesPorUsuario>();
                    _Permisos_InterfacesPorUsuario.CollectionChanged += Fixup_Permisos_InterfacesPorUsuario;
                }
                return _Permisos_InterfacesPorUsuario;
            }
            set
            {
                // Same handler swap, for Permisos_InterfacesPorUsuario.
                if (!ReferenceEquals(_Permisos_InterfacesPorUsuario, value))
                {
                    if (_Permisos_InterfacesPorUsuario != null)
                    {
                        _Permisos_InterfacesPorUsuario.CollectionChanged -= Fixup_Permisos_InterfacesPorUsuario;
                    }
                    _Permisos_InterfacesPorUsuario = value;
                    if (_Permisos_InterfacesPorUsuario != null)
                    {
                        _Permisos_InterfacesPorUsuario.CollectionChanged += Fixup_Permisos_InterfacesPorUsuario;
                    }
                    OnPropertyChanged("Permisos_InterfacesPorUsuario");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Permisos_ControlesPorUsuarios_Grid> Permisos_ControlesPorUsuarios_Grid
        {
            get
            {
                if (_Permisos_ControlesPorUsuarios_Grid == null)
                {
                    _Permisos_ControlesPorUsuarios_Grid = new TrackableCollection<Permisos_ControlesPorUsuarios_Grid>();
                    _Permisos_ControlesPorUsuarios_Grid.CollectionChanged += Fixup_Permisos_ControlesPorUsuarios_Grid;
                }
                return _Permisos_ControlesPorUsuarios_Grid;
            }
            set
            {
                // Same handler swap, for Permisos_ControlesPorUsuarios_Grid.
                if (!ReferenceEquals(_Permisos_ControlesPorUsuarios_Grid, value))
                {
                    if (_Permisos_ControlesPorUsuarios_Grid != null)
                    {
                        _Permisos_ControlesPorUsuarios_Grid.CollectionChanged -= Fixup_Permisos_ControlesPorUsuarios_Grid;
                    }
                    _Permisos_ControlesPorUsuarios_Grid = value;
                    if (_Permisos_ControlesPorUsuarios_Grid != null)
                    {
                        _Permisos_ControlesPorUsuarios_Grid.CollectionChanged += Fixup_Permisos_ControlesPorUsuarios_Grid;
                    }
                    OnPropertyChanged("Permisos_ControlesPorUsuarios_Grid");
                }
            }
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Usuarios_Tareas> Usuarios_Tareas
        {
            get
            {
                if (_Usuarios_Tareas == null)
                {
                    _Usuarios_Tareas = new TrackableCollection<Usuarios_Tareas>();
                    _Usuarios_Tareas.CollectionChanged += Fixup_Usuarios_Tareas;
                }
                return _Usuarios_Tareas;
            }
            set
            {
                // Same handler swap for Usuarios_Tareas, the last of the seven child collections.
                if (!ReferenceEquals(_Usuarios_Tareas, value))
                {
                    if (_Usuarios_Tareas != null)
                    {
                        _Usuarios_Tareas.CollectionChanged -= Fixup_Usuarios_Tareas;
                    }
                    _Usuarios_Tareas = value;
                    if (_Usuarios_Tareas != null)
                    {
                        _Usuarios_Tareas.CollectionChanged += Fixup_Usuarios_Tareas;
                    }
                    OnPropertyChanged("Usuarios_Tareas");
                }
            }
        }

        #endregion

        #region ChangeTracking
        /// <summary>
        /// Every setter in this class passes its name explicitly, so the CallerMemberName default
        /// is only a fallback for other callers.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted outrank Modified. A new row that is then edited must still be
            // inserted, and a deleted row must still be deleted, so only Unchanged or Modified
            // states are set to Modified. This runs even when nobody listens to the event.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Reading the delegate into a local first avoids a null call if the last subscriber
            // detaches between the check and the invoke.
            var propertyChanged = _propertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Explicit interface implementation: subscribers must reach the event through an
            // INotifyPropertyChanged reference, and the add and remove calls go straight to the
            // private event below.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Never returns null; if the setter was given null, the next read quietly creates
                // a fresh tracker.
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
        /// True only between the OnDeserializing and OnDeserialized callbacks. The fixup handlers
        /// check it and do nothing while the serializer refills the collections, because the
        /// back-references come from the serialized data instead.
        /// </summary>
        protected bool IsDeserializing
        {
            get;
            private set;
        }
    
        [OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Runs before any member is read back, so the collection fixups are off before the
            // first item is added.
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only after the whole object is rebuilt; the property setters
            // called while reading members happen first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion ChangeTracking
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps each Especiales_Titulo in this collection pointing at this entity. Example: item X
        /// added here gets X.Permisos_Interfaces = this. If X is later removed while it still
        /// points here, its reference is cleared. If it was already reassigned to another parent B,
        /// it is left alone so that B keeps it.
        /// </summary>
        private void Fixup_Especiales_Titulo(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the serializer fills the collection and sets back-references
            // itself; running fixup then would overwrite them.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems or OldItems is null for event kinds that carry no such list, for example a
            // reset, in which case that half is skipped.
            if (e.NewItems != null)
            {
                // The foreach casts each element to the entity type; an element of any other type
                // would throw InvalidCastException.
                foreach (Especiales_Titulo item in e.NewItems)
                {
                    item.Permisos_Interfaces = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Especiales_Titulo item in e.OldItems)
                {
                    // The reference check makes the moving of an item order-independent. Whether
                    // the add to B or the remove from A fires first, the item ends up pointing at
                    // B and not at null.
                    if (ReferenceEquals(item.Permisos_Interfaces, this))
                    {
                        item.Permisos_Interfaces = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup as for Especiales_Titulo, applied to Interfaces_Llaves items: added items
        /// point here, and removed items are cleared only if they still point here.
        /// </summary>
        private void Fixup_Interfaces_Llaves(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Interfaces_Llaves item in e.NewItems)
                {
                    item.Permisos_Interfaces = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Interfaces_Llaves item in e.OldItems)
                {
                    if (ReferenceEquals(item.Permisos_Interfaces, this))
                    {
                        item.Permisos_Interfaces = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup applied to Menu items; the deserialization guard and the reference check on
        /// removal work as described for Especiales_Titulo.
        /// </summary>
        private void Fixup_Menu(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Menu item in e.NewItems)
                {
                    item.Permisos_Interfaces = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Menu item in e.OldItems)
                {
                    if (ReferenceEquals(item.Permisos_Interfaces, this))
                    {
                        item.Permisos_Interfaces = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup applied to Permisos_ControlesPorInterface items; new items are bound here,
        /// and removed items are unbound only when still bound here.
        /// </summary>
        private void Fixup_Permisos_ControlesPorInterface(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Permisos_ControlesPorInterface item in e.NewItems)
                {
                    item.Permisos_Interfaces = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Permisos_ControlesPorInterface item in e.OldItems)
                {
                    if (ReferenceEquals(item.Permisos_Interfaces, this))
                    {
                        item.Permisos_Interfaces = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup applied to Permisos_InterfacesPorUsuario items, keeping each item's
        /// Permisos_Interfaces in step with membership in this collection.
        /// </summary>
        private void Fixup_Permisos_InterfacesPorUsuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Permisos_InterfacesPorUsuario item in e.NewItems)
                {
                    item.Permisos_Interfaces = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Permisos_InterfacesPorUsuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Permisos_Interfaces, this))
                    {
                        item.Permisos_Interfaces = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup applied to Permisos_ControlesPorUsuarios_Grid items.
        /// </summary>
        private void Fixup_Permisos_ControlesPorUsuarios_Grid(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Permisos_ControlesPorUsuarios_Grid item in e.NewItems)
                {
                    item.Permisos_Interfaces = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Permisos_ControlesPorUsuarios_Grid item in e.OldItems)
                {
                    if (ReferenceEquals(item.Permisos_Interfaces, this))
                    {
                        item.Permisos_Interfaces = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup applied to Usuarios_Tareas items. As in the other handlers, the new items are
        /// processed before the old ones, so a replace event first binds the incoming item and then
        /// unbinds the outgoing one only if it still points here.
        /// </summary>
        private void Fixup_Usuarios_Tareas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Usuarios_Tareas item in e.NewItems)
                {
                    item.Permisos_Interfaces = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Usuarios_Tareas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Permisos_Interfaces, this))
                    {
                        item.Permisos_Interfaces = null;
                    }
                }
            }
        }

        #endregion
    
    }
}
