/*
 * Holds one row of Interfaces_LlavesValores as a change-tracked, serializable entity. Primitive
 * setters store only real changes, then mark the row Modified and notify listeners, while the
 * navigation setter only notifies. IdKey and the Interfaces_Llaves link are kept in step both
 * ways: setting the link copies its IdKey and moves the row between the keys'
 * Interfaces_LlavesValores collections, and setting a different IdKey drops the link. This
 * reconciliation is suspended while the object is being deserialized.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Interfaces_LlavesValores in the form of its neighbours (Paises.cs): Mtto_ExternalPrograms.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Interfaces_LlavesValores : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdKeyValue
        {
            get { return _idKeyValue; }
            set
            {
                if (_idKeyValue != value)
                {
                    _idKeyValue = value;
                    OnPropertyChanged("IdKeyValue");
                }
            }
        }
        private int _idKeyValue;
    
        [DataMember]
        public int IdKey
        {
            get { return _idKey; }
            set
            {
                if (_idKey != value)
                {
                    // Say IdKey goes from 5 to 8 while the row is linked to a key with IdKey 5.
                    // The link is dropped first, which removes this row from that key's
                    // collection, and only then is 8 stored. When the fixup writes the linked
                    // key's own number, the test fails and the link stays.
                    if (!IsDeserializing && Interfaces_Llaves != null && Interfaces_Llaves.IdKey != value)
                    {
                        Interfaces_Llaves = null;
                    }
                    _idKey = value;
                    OnPropertyChanged("IdKey");
                }
            }
        }
        private int _idKey;
    
        [DataMember]
        public string Valores
        {
            get { return _valores; }
            set
            {
                if (_valores != value)
                {
                    _valores = value;
                    OnPropertyChanged("Valores");
                }
            }
        }
        private string _valores;
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        public Interfaces_Llaves Interfaces_Llaves
        {
            get { return _interfaces_Llaves; }
            set
            {
                if (!ReferenceEquals(_interfaces_Llaves, value))
                {
                    var previousValue = _interfaces_Llaves;
                    // The field is set before the fixup so that the IdKey write inside it sees the
                    // new link with a matching number and does not clear the link again.
                    _interfaces_Llaves = value;
                    FixupInterfaces_Llaves(previousValue);
                    OnNavigationPropertyChanged("Interfaces_Llaves");
                }
            }
        }
        private Interfaces_Llaves _interfaces_Llaves;
    
        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted rows keep their state. Any other state, Unchanged included,
            // becomes Modified on the first real change.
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
        /// This only raises the event, so a link change by itself leaves the state as it is. The
        /// IdKey write in the fixup marks the row Modified when the number actually differs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first read, so callers never see it as null. Assigning
                // null makes the next read create a fresh one.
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
        /// True between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// IdKey setter keeps the link and the fixup does nothing, so values read from the stream
        /// are taken as they are.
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
        #region Association Fixup
    
        private void FixupInterfaces_Llaves(Interfaces_Llaves previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains checks keep the row from being removed from, or added to, the same
            // collection twice.
            if (previousValue != null && previousValue.Interfaces_LlavesValores.Contains(this))
            {
                previousValue.Interfaces_LlavesValores.Remove(this);
            }
    
            if (Interfaces_Llaves != null)
            {
                if (!Interfaces_Llaves.Interfaces_LlavesValores.Contains(this))
                {
                    Interfaces_Llaves.Interfaces_LlavesValores.Add(this);
                }
    
                // Copies the linked key's number into IdKey. Clearing the link to null leaves
                // IdKey unchanged.
                IdKey = Interfaces_Llaves.IdKey;
            }
    
        }
    
        #endregion
    }
}
