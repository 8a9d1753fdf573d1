/*
 * Defines two entity classes, a customer type and an address type, for data-contract serialization
 * with object references kept, plus a plain address-type class with no tracking. In the tracked
 * classes, each property setter that sees a new value calls OnPropertyChanged. That call moves the
 * entity's ObjectChangeTracker to Modified, unless the entity is Added or Deleted, and then
 * notifies listeners. Navigation collections are created on first read and wired to a handler that
 * updates the other side of the relationship. Serialization callbacks switch that handler off
 * while a graph is being read and turn change tracking on once it is complete.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    #region Clientes_Tipos
    // Entity named Clientes_Tipos
    [DataContract(IsReference = true)]
    public partial class Clientes_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Simple Properties
        // Simple Properties, Complex Properties
        int _IdTipo;
        [DataMember]
        public int IdTipo
        {
            get { return _IdTipo; }
            set
            {
                // Only a real change goes on: setting 5 over an existing 5 leaves the tracker
                // state and listeners untouched.
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                                        
                }
            }
        }
        string _NomTipo;
        [DataMember]
        public string NomTipo
        {
            get { return _NomTipo; }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // is not treated as a change.
                if (_NomTipo != value)
                {
                    _NomTipo = value;
                    OnPropertyChanged("NomTipo");
                                        
                }
            }
        }
        #endregion
        #region Navigation Properties
        TrackableCollection<Clientes> _Clientes;
        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                // The handler is attached when the collection is created, so items added through
                // this getter are linked back right away.
                if (_Clientes == null)
                {
                    _Clientes = new TrackableCollection<Clientes>();
                    _Clientes.CollectionChanged += _Clientes_CollectionChanged;
                }
                return _Clientes;
            }
            set
            {
                // The handler moves from the old collection to the new one; if it stayed attached,
                // edits to a discarded collection would still change this entity's links. Null is
                // accepted, and the next read then creates a fresh empty collection.
                if (!ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    if (previousValue != null)
                        _Clientes.CollectionChanged -= _Clientes_CollectionChanged;
                    _Clientes = value;
                    if (_Clientes != null)
                        _Clientes.CollectionChanged += _Clientes_CollectionChanged;
                    // Replacing the whole collection counts as a change, so it marks the entity
                    // Modified like a scalar edit.
                    OnPropertyChanged("Clientes");
                }
            }
        }

        #endregion

        #region ChangeTracking
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are and any other state becomes Modified:
            // Unchanged turns into Modified, while a new Added entity stays Added. Reading
            // ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    #region INotifyPropertyChanged Members  
        /// <summary>
        /// Listeners can subscribe only through the INotifyPropertyChanged interface; the add and
        /// remove accessors forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler PropertyChanged;  
  
    #endregion

        #region ObjectState
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ChangeTracker == null)
                    _ChangeTracker = new ObjectChangeTracker();
                return _ChangeTracker;
            }
            // Null may be assigned; the next read of ChangeTracker then creates a new tracker.
            set { _ChangeTracker = value; }
        }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer fills members, so the collection handler skips link fixup
            // while the graph is read in.
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only after every member has been read, so loading the data is
            // not itself recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private ObjectChangeTracker _ChangeTracker;
        void _Clientes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, items are left as the serialized data gave them and are not
            // linked back here.
            if (IsDeserializing)
                return;
            if (e.NewItems != null)
                foreach (Clientes item in e.NewItems)
                {
                    // Each added client gets this type in its own Clientes_Tipos collection, which
                    // keeps both sides of the many-to-many link in step; unlike removal below, no
                    // Contains check comes first.
                    item.Clientes_Tipos.Add(this);
                }
            if (e.OldItems != null)
                foreach (Clientes item in e.OldItems)
                {
                    // Removal checks membership first, so a client that no longer lists this type
                    // is left untouched.
                    if (item.Clientes_Tipos.Contains(this))
                    {
                        item.Clientes_Tipos.Remove(this);
                    }
                }
        }

        #endregion

    }
    #endregion

}
#endregion

#region Clientes_TiposDireccion
namespace Lansazo.DataAccess
{
    // Entity named Clientes_TiposDireccion
    [DataContract(IsReference = true)]
    public partial class Clientes_TiposDireccion : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Simple Properties
        // Simple Properties, Complex Properties
        int _IdTipoDir;
        [DataMember]
        public int IdTipoDir
        {
            get { return _IdTipoDir; }
            set
            {
                if (_IdTipoDir != value)
                {
                    _IdTipoDir = value;
                    OnPropertyChanged("IdTipoDir");
                                        
                }
            }
        }
        string _NomTipoDir;
        [DataMember]
        public string NomTipoDir
        {
            get { return _NomTipoDir; }
            set
            {
                if (_NomTipoDir != value)
                {
                    _NomTipoDir = value;
                    OnPropertyChanged("NomTipoDir");
                                        
                }
            }
        }
        #endregion
        #region Navigation Properties
        TrackableCollection<Clientes_Direcciones> _Clientes_Direcciones;
        [DataMember]
        public TrackableCollection<Clientes_Direcciones> Clientes_Direcciones
        {
            get
            {
                if (_Clientes_Direcciones == null)
                {
                    _Clientes_Direcciones = new TrackableCollection<Clientes_Direcciones>();
                    _Clientes_Direcciones.CollectionChanged += _Clientes_Direcciones_CollectionChanged;
                }
                return _Clientes_Direcciones;
            }
            set
            {
                // Mirrors the Clientes setter above: the handler moves to the new collection, and
                // null is allowed until the next read.
                if (!ReferenceEquals(_Clientes_Direcciones, value))
                {
                    var previousValue = _Clientes_Direcciones;
                    if (previousValue != null)
                        _Clientes_Direcciones.CollectionChanged -= _Clientes_Direcciones_CollectionChanged;
                    _Clientes_Direcciones = value;
                    if (_Clientes_Direcciones != null)
                        _Clientes_Direcciones.CollectionChanged += _Clientes_Direcciones_CollectionChanged;
                    OnPropertyChanged("Clientes_Direcciones");
                }
            }
        }

        #endregion

        #region ChangeTracking
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Same state rule as the other entity: Added or Deleted stay, any other state becomes
            // Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    #region INotifyPropertyChanged Members  
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler PropertyChanged;  
  
    #endregion

        #region ObjectState
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ChangeTracker == null)
                    _ChangeTracker = new ObjectChangeTracker();
                return _ChangeTracker;
            }
            set { _ChangeTracker = value; }
        }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Suspends the address fixup below for the length of deserialization.
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is enabled only once the whole object has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private ObjectChangeTracker _ChangeTracker;
        void _Clientes_Direcciones_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
            if (e.NewItems != null)
                foreach (Clientes_Direcciones item in e.NewItems)
                {
                    // This is a one-to-many link: each added address has its single type reference
                    // pointed at this entity.
                    item.Clientes_TiposDireccion = this;
                }
            if (e.OldItems != null)
                foreach (Clientes_Direcciones item in e.OldItems)
                {
                    // The reference is cleared only if it still points here. For example, an
                    // address removed from type A but already reassigned to type B keeps B.
                    if (ReferenceEquals(item.Clientes_TiposDireccion, this))
                    {
                        item.Clientes_TiposDireccion = null;
                    }
                }
        }

        #endregion

    }
    #endregion

}
#endregion

namespace Lansazo.DataAccess
{
    // Simple POCO entities without any change tracking, etc.
    public class Clientes_TiposDireccion_NoRef // NoRef - No Entity References
    {
        #region Simple Properties
        // Simple Properties, Complex Properties
        public int IdTipoDir
        {
            // Plain auto-properties: no change detection, notification or tracker state.
            get; set;
        }
        public string NomTipoDir
        {
            get; set;
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// Not initialised, so it stays null until a caller assigns a collection, and adding to it
        /// updates nothing on the addresses.
        /// </summary>
        public virtual ICollection<Clientes_Direcciones_NoRef> Clientes_Direcciones
        {
            get; set;
        }

        #endregion

    }    

}
