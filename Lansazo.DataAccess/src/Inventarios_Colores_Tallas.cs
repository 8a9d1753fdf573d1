/*
 * Holds one size record (an id, a code, a name and three grouping strings) as a self-tracking
 * entity for data-contract serialization. Every primitive setter stores a value only when it
 * differs, then calls OnPropertyChanged, which marks the ChangeTracker Modified and raises
 * PropertyChanged. The Inventarios collection forms a many-to-many link. FixupInventarios listens
 * to that collection's CollectionChanged event and copies each add or remove into the other side's
 * Inventarios_Colores_Tallas collection. The deserialization callbacks mark a window in which that
 * copying is skipped, and they turn change tracking on when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Specialized;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Inventarios_Colores_Tallas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdTalla
        {
            get { return _idTalla; }
            set
            {
                // The value is stored and reported only when it differs, so assigning the same id
                // again leaves the tracker state and the listeners untouched.
                if (_idTalla != value)
                {
                    _idTalla = value;
                    OnPropertyChanged("IdTalla");
                }
            }
        }
        private int _idTalla;
    
        [DataMember]
        public string CodTalla
        {
            get { return _codTalla; }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere raises no change.
                if (_codTalla != value)
                {
                    _codTalla = value;
                    OnPropertyChanged("CodTalla");
                }
            }
        }
        private string _codTalla;
    
        [DataMember]
        public string NomTalla
        {
            get { return _nomTalla; }
            set
            {
                if (_nomTalla != value)
                {
                    _nomTalla = value;
                    OnPropertyChanged("NomTalla");
                }
            }
        }
        private string _nomTalla;
    
        [DataMember]
        public string Agrup1
        {
            get { return _agrup1; }
            set
            {
                if (_agrup1 != value)
                {
                    _agrup1 = value;
                    OnPropertyChanged("Agrup1");
                }
            }
        }
        private string _agrup1;
    
        [DataMember]
        public string Agrup2
        {
            get { return _agrup2; }
            set
            {
                if (_agrup2 != value)
                {
                    _agrup2 = value;
                    OnPropertyChanged("Agrup2");
                }
            }
        }
        private string _agrup2;
    
        [DataMember]
        public string Agrup3
        {
            get { return _agrup3; }
            set
            {
                if (_agrup3 != value)
                {
                    _agrup3 = value;
                    OnPropertyChanged("Agrup3");
                }
            }
        }
        private string _agrup3;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                // The collection is created on first read, so callers can add items without
                // assigning one first. The fixup handler is attached at the same moment, so those
                // adds are copied to the other side.
                if (_inventarios == null)
                {
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                // Assigning a collection only moves the handler from the old collection to the new
                // one. Items already in either collection are not passed through FixupInventarios,
                // so their back-collections are not updated.
                if (!ReferenceEquals(_inventarios, value))
                {
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;
        
        /// <summary>
        /// Every setter calls this. The state changes before listeners run, so a handler that reads
        /// ChangeTracker already sees Modified. An Added or Deleted entity keeps its state; for
        /// example, a new entity given a NomTalla stays Added.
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
        /// The event is implemented explicitly, so subscribers must reach it through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so OnPropertyChanged and the deserialization callback
            // get a tracker even if ChangeTracker was set to null.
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

        /// <summary>
        /// This is true only between the two deserialization callbacks, and FixupInventarios
        /// returns early while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public  void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag turns the fixup back on for later collection changes. Tracking is
            // then enabled on whichever tracker the object now has.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Each added item, including the replacement in a Replace, gets this size added to its
            // own collection, so both sides of the link stay in step. An event with neither list,
            // such as a Reset, copies nothing.
            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    item.Inventarios_Colores_Tallas.Add(this);
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    // The check leaves alone an item that no longer lists this size.
                    if (item.Inventarios_Colores_Tallas.Contains(this))
                    {
                        item.Inventarios_Colores_Tallas.Remove(this);
                    }
                }
            }
        }

        #endregion

    }
}
