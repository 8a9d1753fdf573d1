/*
 * Holds one classification record (id and name) and its list of Cuentas as a serializable entity
 * that tracks its own edits. Setters, including replacing the list, call OnPropertyChanged only on
 * a real change. That call marks the ChangeTracker Modified unless the state is Added or Deleted,
 * then notifies listeners. CollectionChanged on the list runs FixupCuentas, which sets or clears
 * each account's Cuentas_Clasificacion back-reference. The deserialization callbacks disable that
 * fixup while the object is rebuilt and enable change tracking afterwards.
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
    /// Reference preservation lets each Cuentas item point back to this object without the
    /// serializer looping on the cycle.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Cuentas_Clasificacion : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdClasif
        {
            get { return _idClasif; }
            set
            {
                // An unchanged value neither notifies nor moves the tracker state.
                if (_idClasif != value)
                {
                    _idClasif = value;
                    OnPropertyChanged("IdClasif");
                }
            }
        }
        private int _idClasif;

        [DataMember]
        public string NomClasif
        {
            get { return _nomClasif; }
            set
            {
                if (_nomClasif != value)
                {
                    _nomClasif = value;
                    OnPropertyChanged("NomClasif");
                }
            }
        }
        private string _nomClasif;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Cuentas> Cuentas
        {
            get
            {
                // Built on first read and hooked to FixupCuentas right away, so adds made through
                // the getter always update back-references.
                if (_cuentas == null)
                {
                    _cuentas = new TrackableCollection<Cuentas>();
                    _cuentas.CollectionChanged += FixupCuentas;
                }
                return _cuentas;
            }
            set
            {
                // The same instance assigned again is ignored, which avoids attaching FixupCuentas
                // twice.
                if (!ReferenceEquals(_cuentas, value))
                {
                    if (_cuentas != null)
                    {
                        // Detaching from the previous list means later changes to it no longer
                        // touch this entity. A null value is accepted, and the getter then
                        // replaces it with a new empty list.
                        _cuentas.CollectionChanged -= FixupCuentas;
                    }
                    _cuentas = value;
                    if (_cuentas != null)
                    {
                        _cuentas.CollectionChanged += FixupCuentas;
                    }
                    OnPropertyChanged("Cuentas");
                }
            }
        }
        private TrackableCollection<Cuentas> _cuentas;

        #endregion
    
        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // New or deleted entities keep their state, and every other state becomes Modified on
            // any property change.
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
        /// The event is reachable only through an INotifyPropertyChanged reference because it is
        /// implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler previousValue;
                PropertyChangedEventHandler currentValue = _propertyChanged;
                do
                {
                    // The compare-and-swap loop retries until no other thread has replaced the
                    // handler list between the read and the write, so concurrent subscriptions are
                    // not lost.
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
                    // Delegate.Remove leaves the list unchanged when the handler is not in it, so
                    // the loop still ends after one pass.
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(previousValue, value);
                    currentValue = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newValue, previousValue);
                }
                while (previousValue != currentValue);
            }
        }
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created, so OnPropertyChanged and OnDeserializedMethod can rely on a tracker
            // being present.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod.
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
            // Reading ChangeTracker here also creates a tracker if none was in the stream.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    

    #region Association Fixup
    
        private void FixupCuentas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Fixup is suppressed while the serializer fills the list, since the accounts'
            // references come from the stream itself.
            if (IsDeserializing)
            {
                return;
            }
    
            // When both NewItems and OldItems are null, the handler does nothing.
            if (e.NewItems != null)
            {
                foreach (Cuentas item in e.NewItems)
                {
                    item.Cuentas_Clasificacion = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cuentas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still names this classification, so
                    // an account already reassigned elsewhere is left alone.
                    if (!ReferenceEquals(item.Cuentas_Clasificacion, this))
                    {
                        continue;
                    }
                    item.Cuentas_Clasificacion = null;
                }
            }
        }
    
    #endregion
    }
}
