/*
 * Models a maintenance-type entity that records its own edits and keeps two child collections
 * consistent with it. Every primitive setter and collection setter goes through OnPropertyChanged,
 * which raises PropertyChanged and moves ChangeTracker.State to Modified unless the entity is
 * Added or Deleted. Each collection reports its changes to a fixup handler that points added items
 * back at this instance and clears that link on removed items. The deserialization callbacks open
 * and close a window, flagged by IsDeserializing, in which fixups are skipped; when it closes,
 * change tracking is switched on.
 */
namespace Lansazo.DataAccess
{
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Specialized;

    /// <summary>
    /// IsReference makes the serializer write each object once and refer to it afterwards, so the
    /// in-memory cycle between this entity and its child items, created by the fixups, can be
    /// serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Reparacion_Automotores_Mant_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    	
    	private int _idTipoMant;
        [DataMember]
        public int IdTipoMant
        {
            get { return _idTipoMant; }
            set
            {
                // Assigning the value it already has does nothing: no event and no state change,
                // so rewriting an unchanged value does not mark the entity Modified.
                if (_idTipoMant != value)
                {
                    _idTipoMant = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _nomTipoMant;
        [DataMember]
        public string NomTipoMant
        {
            get { return _nomTipoMant; }
            set
            {
                // String != compares contents, so assigning an equal but distinct string, such as
                // a new "X" over "X", counts as no change.
                if (_nomTipoMant != value)
                {
                    _nomTipoMant = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esActivo;
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _nota;
        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        private TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros> _reparacion_Automotores_Mantenimientos_Registros;
        [DataMember]
        public TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros> Reparacion_Automotores_Mantenimientos_Registros
        {
            get
            {
                // Created on first read so callers never get null; the fixup handler is attached
                // at creation, so items added through this collection are linked back to this
                // entity.
                if (_reparacion_Automotores_Mantenimientos_Registros == null)
                {
                    _reparacion_Automotores_Mantenimientos_Registros = new TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros>();
                    _reparacion_Automotores_Mantenimientos_Registros.CollectionChanged += FixupReparacion_Automotores_Mantenimientos_Registros;
                }
                return _reparacion_Automotores_Mantenimientos_Registros;
            }
            set
            {
                // This is a reference check, not a content check: the same instance returns early,
                // while a different collection holding identical items still counts as a change.
                if (!ReferenceEquals(_reparacion_Automotores_Mantenimientos_Registros, value))
                {
                    if (_reparacion_Automotores_Mantenimientos_Registros != null)
                    {
                        // Detaching from the old collection first stops later changes to it from
                        // rewriting items' links to this entity.
                        _reparacion_Automotores_Mantenimientos_Registros.CollectionChanged -= FixupReparacion_Automotores_Mantenimientos_Registros;
                    }
                    // Items already inside the new collection are not fixed up here; only later
                    // adds and removes raise CollectionChanged. Null is accepted, and the getter
                    // then builds a fresh empty collection on the next read.
                    _reparacion_Automotores_Mantenimientos_Registros = value;
                    if (_reparacion_Automotores_Mantenimientos_Registros != null)
                    {
                        _reparacion_Automotores_Mantenimientos_Registros.CollectionChanged += FixupReparacion_Automotores_Mantenimientos_Registros;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Reparacion_Automotores_Mantenimientos> _reparacion_Automotores_Mantenimientos;
        [DataMember]
        public TrackableCollection<Reparacion_Automotores_Mantenimientos> Reparacion_Automotores_Mantenimientos
        {
            get
            {
                if (_reparacion_Automotores_Mantenimientos == null)
                {
                    _reparacion_Automotores_Mantenimientos = new TrackableCollection<Reparacion_Automotores_Mantenimientos>();
                    _reparacion_Automotores_Mantenimientos.CollectionChanged += FixupReparacion_Automotores_Mantenimientos;
                }
                return _reparacion_Automotores_Mantenimientos;
            }
            set
            {
                if (!ReferenceEquals(_reparacion_Automotores_Mantenimientos, value))
                {
                    if (_reparacion_Automotores_Mantenimientos != null)
                    {
                        _reparacion_Automotores_Mantenimientos.CollectionChanged -= FixupReparacion_Automotores_Mantenimientos;
                    }
                    _reparacion_Automotores_Mantenimientos = value;
                    if (_reparacion_Automotores_Mantenimientos != null)
                    {
                        _reparacion_Automotores_Mantenimientos.CollectionChanged += FixupReparacion_Automotores_Mantenimientos;
                    }
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every setter calls this, and CallerMemberName fills in the name, e.g. "EsActivo" from
        /// the EsActivo setter. An Added or Deleted entity keeps its state, so a new record stays
        /// an insert and a removed one stays a delete; any other state becomes Modified. Handlers
        /// are invoked only if any are subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The event is reachable only through the interface, so subscribers must cast to
        /// INotifyPropertyChanged; the private event below stores the handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Serialized with the entity, so its state travels with the object.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily; the setter accepts null, which just makes the next read build a new
            // tracker.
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
        
        bool _isDeserializing = false;
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
    
        /// <summary>
        /// Called before members are filled, so the fixup handlers ignore collection changes while
        /// the stored graph is being rebuilt.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members are read; it closes that window and turns change tracking on for
        /// the received copy.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        
        #region Association Fixup
    
        private void FixupReparacion_Automotores_Mantenimientos_Registros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipping the fixup during deserialization leaves item links exactly as they were
            // read from the stream.
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Reparacion_Automotores_Mantenimientos_Registros item in e.NewItems)
                {
                    // Adding an item claims it for this entity and overwrites any link it had to
                    // another instance.
                    item.Reparacion_Automotores_Mant_Tipos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Reparacion_Automotores_Mantenimientos_Registros item in e.OldItems)
                {
                    // The link is cleared only if it still points here; if the item was already
                    // reassigned to another entity, removing it from this collection must not
                    // detach it from that one.
                    if (ReferenceEquals(item.Reparacion_Automotores_Mant_Tipos, this))
                    {
                        item.Reparacion_Automotores_Mant_Tipos = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Applies the same rules as the registros fixup to the other child collection.
        /// </summary>
        private void FixupReparacion_Automotores_Mantenimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Reparacion_Automotores_Mantenimientos item in e.NewItems)
                {
                    item.Reparacion_Automotores_Mant_Tipos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Reparacion_Automotores_Mantenimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Reparacion_Automotores_Mant_Tipos, this))
                    {
                        item.Reparacion_Automotores_Mant_Tipos = null;
                    }
                }
            }
        }

        #endregion
    }
}
