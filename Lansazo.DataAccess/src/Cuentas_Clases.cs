/*
 * Holds one class record (id, name, type code and factor) and its list of Cuentas_Tipos as a
 * serializable entity that records its own edits. Each scalar setter, and replacing the
 * collection, calls OnPropertyChanged only when the value really changes. That call moves the
 * ChangeTracker to Modified unless the entity is Added or Deleted, then raises PropertyChanged.
 * CollectionChanged on the list drives FixupCuentas_Tipos, which keeps each item's Cuentas_Clases
 * back-reference on this object. The serialization callbacks raise IsDeserializing so fixup stays
 * off while the graph is rebuilt, then switch change tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the cycle
    /// formed by this object and the items pointing back to it is written once instead of
    /// recursing.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Cuentas_Clases : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdClase
        {
            get { return _idClase; }
            set
            {
                // Comparing first means that assigning the current value again leaves the tracker
                // state untouched and raises no event.
                if (_idClase != value)
                {
                    _idClase = value;
                    OnPropertyChanged("IdClase");
                }
            }
        }
        private int _idClase;

        [DataMember]
        public string NomClase
        {
            get { return _nomClase; }
            set
            {
                // String != compares contents, so an equal string from another instance does not
                // count as a change.
                if (_nomClase != value)
                {
                    _nomClase = value;
                    OnPropertyChanged("NomClase");
                }
            }
        }
        private string _nomClase;

        [DataMember]
        public int Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private int _tipo;

        [DataMember]
        public int Factor
        {
            get { return _factor; }
            set
            {
                if (_factor != value)
                {
                    _factor = value;
                    OnPropertyChanged("Factor");
                }
            }
        }
        private int _factor;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Cuentas_Tipos> Cuentas_Tipos
        {
            get
            {
                // Lazy creation means the getter never returns null, and the fixup handler is
                // hooked the moment the list exists.
                if (_cuentas_Tipos == null)
                {
                    _cuentas_Tipos = new TrackableCollection<Cuentas_Tipos>();
                    _cuentas_Tipos.CollectionChanged += FixupCuentas_Tipos;
                }
                return _cuentas_Tipos;
            }
            set
            {
                // ReferenceEquals makes reassigning the same list a no-op, so the handler is never
                // subscribed twice to one collection.
                if (!ReferenceEquals(_cuentas_Tipos, value))
                {
                    if (_cuentas_Tipos != null)
                    {
                        // Unhooking the old list stops later edits to it from rewriting
                        // back-references to this object. Setting null is allowed, and the next
                        // get then builds a fresh empty list.
                        _cuentas_Tipos.CollectionChanged -= FixupCuentas_Tipos;
                    }
                    _cuentas_Tipos = value;
                    if (_cuentas_Tipos != null)
                    {
                        _cuentas_Tipos.CollectionChanged += FixupCuentas_Tipos;
                    }
                    OnPropertyChanged("Cuentas_Tipos");
                }
            }
        }
        private TrackableCollection<Cuentas_Tipos> _cuentas_Tipos;

        #endregion
    
        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, so editing a new or removed entity does not
            // downgrade it to Modified. Reading ChangeTracker here creates one if none exists.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Because the event is implemented explicitly, subscribers must go through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler previousValue;
                PropertyChangedEventHandler currentValue = _propertyChanged;
                // Lock-free retry: if another thread changed the field between the read and
                // CompareExchange, the returned value differs from previousValue and the loop
                // combines again onto the newer list. For example, A reads null, B stores its
                // handler, A's exchange returns B's handler, so A retries and keeps both.
                do
                {
                    previousValue = currentValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(previousValue, value);
                    currentValue = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newValue, previousValue);
                }
                while (previousValue != currentValue);
            }
            remove
            {
                PropertyChangedEventHandler previousValue;
                PropertyChangedEventHandler currentValue = _propertyChanged;
                do
                {
                    previousValue = currentValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(previousValue, value);
                    currentValue = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newValue, previousValue);
                }
                while (previousValue != currentValue);
            }
        }
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read when none was set or deserialized, so callers never see null.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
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
            // Runs after all members are read, so tracking only starts once the deserialized state
            // is complete.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    

    #region Association Fixup
    
        private void FixupCuentas_Tipos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer fills the list, the items already carry their back-reference in
            // the stream, so fixup is skipped.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cuentas_Tipos item in e.NewItems)
                {
                    item.Cuentas_Clases = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cuentas_Tipos item in e.OldItems)
                {
                    // Only items that still point here are detached. An item already moved to
                    // another class keeps its new owner.
                    if (!ReferenceEquals(item.Cuentas_Clases, this))
                    {
                        continue;
                    }
                    item.Cuentas_Clases = null;
                }
            }
        }
    
    #endregion
    }
}
