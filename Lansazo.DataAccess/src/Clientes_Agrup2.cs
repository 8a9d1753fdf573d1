/*
 * Holds one Agrup2 group row (IdAgrup2, NomAgrup2, EsActivo, Nota) and its Clientes, and records
 * edits to them. Every property setter goes through OnPropertyChanged, which marks the lazily
 * created ChangeTracker as Modified and raises PropertyChanged. The Clientes collection is hooked
 * to FixupClientes, which keeps each member's Clientes_Agrup2 back-reference pointing at this
 * group. Data-contract deserialization sets IsDeserializing first, so fixup is skipped while the
 * object is rebuilt, then clears it and enables tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    /// <summary>
    /// There are no comments for Lansazo.DataAccess.Clientes_Agrup2 in the schema.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class Clientes_Agrup2 : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Each setter compares before assigning, so writing the current value again, say 5 over 5,
        /// neither changes the tracker state nor raises PropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        public int IdAgrup2
        {
            get
            {
                return _idAgrup2;
            }
            set
            {
                if (_idAgrup2 != value)
                {
                    _idAgrup2 = value;
                    OnPropertyChanged("IdAgrup2");
                }
            }
        }
        private int _idAgrup2;
    
        /// <summary>
        /// String != compares text, so assigning an equal string is ignored, while going from null
        /// to an empty string counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        public string NomAgrup2
        {
            get
            {
                return _nomAgrup2;
            }
            set
            {
                if (_nomAgrup2 != value)
                {
                    _nomAgrup2 = value;
                    OnPropertyChanged("NomAgrup2");
                }
            }
        }
        private string _nomAgrup2;
    
        [DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return _esActivo;
            }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;
    
        [DataMemberAttribute()]
        public string Nota
        {
            get
            {
                return _nota;
            }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The getter creates an empty collection on first read and attaches FixupClientes, so
        /// reading Clientes never returns null, even after the setter stored null.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                if (_clientes == null)
                {
                    _clientes = new TrackableCollection<Clientes>();
                    _clientes.CollectionChanged += FixupClientes;
                }
                return _clientes;
            }
            set
            {
                // The handler is detached from the old collection before the swap, so later edits
                // to that collection no longer rewrite back-references. Items already in the new
                // collection get no fixup, because only later CollectionChanged events reach the
                // handler.
                if (!ReferenceEquals(_clientes, value))
                {
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged -= FixupClientes;
                    }
                    _clientes = value;
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _clientes;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are left as they are, so a new or removed object is not turned
        /// into Modified; any other state becomes Modified. Reading ChangeTracker here creates the
        /// tracker if none exists.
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
        /// This is an explicit interface implementation, so handlers can be attached only through
        /// an INotifyPropertyChanged reference, and they are stored in _propertyChanged.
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
        /// <summary>
        /// The ChangeTracker getter fills this in on first access, and the setter may replace it or
        /// set it to null, in which case the next read creates a new one.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        [DataMemberAttribute()]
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
        #endregion
        #region Association Fixup
        /// <summary>
        /// This is true only between OnDeserializingMethod and OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context)
		{
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only at the end of deserialization, after the fixup guard
            // has been lifted.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Items added to Clientes get this group as their Clientes_Agrup2, and removed items have
        /// it cleared. Nothing happens while IsDeserializing is true.
        /// </summary>
        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.Clientes_Agrup2 = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // The reference is cleared only if it still points here, so an item that was
                    // already assigned to another group before its removal from this collection
                    // keeps that other group.
                    if (ReferenceEquals(item.Clientes_Agrup2, this))
                    {
                        item.Clientes_Agrup2 = null;
                    }
                }
            }
        }

        #endregion
    }
}
