/*
 * Holds one scale record with its serial-port settings and two child collections, and tracks edits
 * made to it. Every property setter funnels through OnPropertyChanged, which marks the
 * ChangeTracker as Modified and raises PropertyChanged. The two collection properties attach
 * handlers that keep each child's Inventarios_Balanzas back-reference pointing at this object as
 * items are added or removed. The deserialization callbacks set IsDeserializing while the
 * serializer fills the object in, which turns that fixup off, and switch change tracking on once
 * population ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    
    
    [DataContractAttribute(IsReference=true)]
    public partial class Inventarios_Balanzas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember()]
        public int IdBalanza
        {
            get
            {
                return _idBalanza;
            }
            set
            {
                // Comparing before assigning means that writing the current value neither flags
                // the entity as Modified nor raises PropertyChanged.
                if (_idBalanza != value)
                {
                    _idBalanza = value;
                    OnPropertyChanged("IdBalanza");
                }
            }
        }
        private int _idBalanza;
        
        [DataMember()]
        public string NomBalanza
        {
            get
            {
                return _nomBalanza;
            }
            set
            {
                // String inequality here compares by value, so assigning an equal but distinct
                // string instance is ignored, while going from null to an empty string counts as a
                // change.
                if (_nomBalanza != value)
                {
                    _nomBalanza = value;
                    OnPropertyChanged("NomBalanza");
                }
            }
        }
        private string _nomBalanza;
        
        [DataMember()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
        
        [DataMember()]
        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                if (_portName != value)
                {
                    _portName = value;
                    OnPropertyChanged("PortName");
                }
            }
        }
        private string _portName;
        
        [DataMember()]
        public Nullable<int> BaudRate
        {
            get
            {
                return _baudRate;
            }
            set
            {
                // Lifted comparison on Nullable: null to 9600 or 9600 to null counts as a change,
                // and null to null does not.
                if (_baudRate != value)
                {
                    _baudRate = value;
                    OnPropertyChanged("BaudRate");
                }
            }
        }
        private Nullable<int> _baudRate;
        
        [DataMember()]
        public Nullable<int> DataBits
        {
            get
            {
                return _dataBits;
            }
            set
            {
                if (_dataBits != value)
                {
                    _dataBits = value;
                    OnPropertyChanged("DataBits");
                }
            }
        }
        private Nullable<int> _dataBits;
        
        [DataMember()]
        public Nullable<int> StopBits
        {
            get
            {
                return _stopBits;
            }
            set
            {
                if (_stopBits != value)
                {
                    _stopBits = value;
                    OnPropertyChanged("StopBits");
                }
            }
        }
        private Nullable<int> _stopBits;
        
        [DataMember()]
        public Nullable<int> Parity
        {
            get
            {
                return _parity;
            }
            set
            {
                if (_parity != value)
                {
                    _parity = value;
                    OnPropertyChanged("Parity");
                }
            }
        }
        private Nullable<int> _parity;
        
        [DataMember()]
        public Nullable<int> ReadBufferSize
        {
            get
            {
                return _readBufferSize;
            }
            set
            {
                if (_readBufferSize != value)
                {
                    _readBufferSize = value;
                    OnPropertyChanged("ReadBufferSize");
                }
            }
        }
        private Nullable<int> _readBufferSize;
        
        [DataMember()]
        public string NewLine
        {
            get
            {
                return _newLine;
            }
            set
            {
                if (_newLine != value)
                {
                    _newLine = value;
                    OnPropertyChanged("NewLine");
                }
            }
        }
        private string _newLine;
        
        [DataMember()]
        public Nullable<int> Handshake
        {
            get
            {
                return _handshake;
            }
            set
            {
                if (_handshake != value)
                {
                    _handshake = value;
                    OnPropertyChanged("Handshake");
                }
            }
        }
        private Nullable<int> _handshake;
        
        [DataMember()]
        public Nullable<int> ReceivedBytesThreshold
        {
            get
            {
                return _receivedBytesThreshold;
            }
            set
            {
                if (_receivedBytesThreshold != value)
                {
                    _receivedBytesThreshold = value;
                    OnPropertyChanged("ReceivedBytesThreshold");
                }
            }
        }
        private Nullable<int> _receivedBytesThreshold;
        
        [DataMember()]
        public Nullable<short> TipoTransmision
        {
            get
            {
                return _tipoTransmision;
            }
            set
            {
                if (_tipoTransmision != value)
                {
                    _tipoTransmision = value;
                    OnPropertyChanged("TipoTransmision");
                }
            }
        }
        private Nullable<short> _tipoTransmision;
        
        [DataMember()]
        public Nullable<bool> EsEspecial
        {
            get
            {
                return _esEspecial;
            }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private Nullable<bool> _esEspecial;

        #endregion

        #region Navigation Properties
    
        [DataMember()]
        public TrackableCollection<Inventarios_Balanzas_PorEquipo> Inventarios_Balanzas_PorEquipo
        {
            get
            {
                // Created on first read and wired to the fixup handler at once, so callers never
                // see null and items added to the fresh collection still get their back-reference
                // set.
                if (_inventarios_Balanzas_PorEquipo == null)
                {
                    _inventarios_Balanzas_PorEquipo = new TrackableCollection<Inventarios_Balanzas_PorEquipo>();
                    _inventarios_Balanzas_PorEquipo.CollectionChanged += Inventarios_Balanzas_PorEquipoCollectionChanged;
                }
                return _inventarios_Balanzas_PorEquipo;
            }
            set
            {
                if (!ReferenceEquals(_inventarios_Balanzas_PorEquipo, value))
                {
                    // Unhooking the old collection stops later edits to it from rewriting the
                    // back-references of its items to this object.
                    if (_inventarios_Balanzas_PorEquipo != null)
                    {
                        _inventarios_Balanzas_PorEquipo.CollectionChanged -= Inventarios_Balanzas_PorEquipoCollectionChanged;
                    }
                    _inventarios_Balanzas_PorEquipo = value;
                    // Null may be assigned, and the next read of the getter then creates a new
                    // empty collection. Items already inside an assigned collection are not fixed
                    // up by this setter, because the handler only runs on later collection
                    // changes.
                    if (_inventarios_Balanzas_PorEquipo != null)
                    {
                        _inventarios_Balanzas_PorEquipo.CollectionChanged += Inventarios_Balanzas_PorEquipoCollectionChanged;
                    }
                    // Replacing the whole collection counts as an edit and marks the entity
                    // Modified through OnPropertyChanged.
                    OnPropertyChanged("Inventarios_Balanzas_PorEquipo");
                }
            }
        }
        private TrackableCollection<Inventarios_Balanzas_PorEquipo> _inventarios_Balanzas_PorEquipo;
    
        [DataMember()]
        public TrackableCollection<Inventarios_Balanzas_Tramas> Inventarios_Balanzas_Tramas
        {
            get
            {
                if (_inventarios_Balanzas_Tramas == null)
                {
                    _inventarios_Balanzas_Tramas = new TrackableCollection<Inventarios_Balanzas_Tramas>();
                    _inventarios_Balanzas_Tramas.CollectionChanged += Inventarios_Balanzas_TramasCollectionChanged;
                }
                return _inventarios_Balanzas_Tramas;
            }
            set
            {
                // Same swap as the PorEquipo setter: detach the handler from the old collection,
                // attach it to the new one, then report the change.
                if (!ReferenceEquals(_inventarios_Balanzas_Tramas, value))
                {
                    if (_inventarios_Balanzas_Tramas != null)
                    {
                        _inventarios_Balanzas_Tramas.CollectionChanged -= Inventarios_Balanzas_TramasCollectionChanged;
                    }
                    _inventarios_Balanzas_Tramas = value;
                    if (_inventarios_Balanzas_Tramas != null)
                    {
                        _inventarios_Balanzas_Tramas.CollectionChanged += Inventarios_Balanzas_TramasCollectionChanged;
                    }
                    OnPropertyChanged("Inventarios_Balanzas_Tramas");
                }
            }
        }
        private TrackableCollection<Inventarios_Balanzas_Tramas> _inventarios_Balanzas_Tramas;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every setter passes its name explicitly, and CallerMemberName only fills in the name
        /// when a caller leaves it out.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, so that editing a new or deleted entity does
            // not turn it into a modification; any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // The null check skips raising the event when nobody has subscribed.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: subscribers reach the event only through an
        /// INotifyPropertyChanged reference, and add and remove forward to the private
        /// _propertyChanged field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Marked as a DataMember, so the tracker's state is serialized along with the entity's
        /// values.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so an entity built in code or deserialized without a tracker
                // still has one. Setting null makes the next read create a fresh tracker in place
                // of the old one.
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
        /// True only between the OnDeserializing and OnDeserialized callbacks; both collection
        /// handlers check it to skip their fixup.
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
            // Change tracking is switched on only after the serializer has finished populating the
            // object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Keeps both sides of the relation in step: each added item gets this object as its
        /// parent, and each removed item that still points here loses it.
        /// </summary>
        private void Inventarios_Balanzas_PorEquipoCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer is still populating the object, children are left untouched, so
            // no item setter runs against a half-built parent.
            if (IsDeserializing)
            {
                return;
            }
    
            // A Reset notification carries neither NewItems nor OldItems, so it changes no
            // back-references.
            if (e.NewItems != null)
            {
                foreach (Inventarios_Balanzas_PorEquipo item in e.NewItems)
                {
                    item.Inventarios_Balanzas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Balanzas_PorEquipo item in e.OldItems)
                {
                    // The reference check protects items that were already moved elsewhere: if an
                    // item now points to another balanza B and is removed from this collection
                    // afterwards, it keeps B instead of being set to null.
                    if (ReferenceEquals(item.Inventarios_Balanzas, this))
                    {
                        item.Inventarios_Balanzas = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup as the PorEquipo handler, applied to Inventarios_Balanzas_Tramas items with
        /// the same deserialization skip and reference check.
        /// </summary>
        private void Inventarios_Balanzas_TramasCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_Balanzas_Tramas item in e.NewItems)
                {
                    item.Inventarios_Balanzas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Balanzas_Tramas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Balanzas, this))
                    {
                        item.Inventarios_Balanzas = null;
                    }
                }
            }
        }

        #endregion

    }
}
