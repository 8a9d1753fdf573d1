/*
 * A serializable template entity with an id, a name, a description and a collection of detail
 * rows, whose changes are recorded in an attached change tracker. Each property setter that sees a
 * new value moves the tracker to Modified, unless the entity is Added or Deleted, and then raises
 * PropertyChanged. The detail collection is watched through CollectionChanged, so added and
 * removed rows get their back-reference to this template set or cleared. Serializer callbacks
 * raise a flag that turns that fixup off while members are being filled in.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// There are no comments for PlantillasImpresionesCodigosDeBarras in the schema.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PlantillasImpresionesCodigosDeBarras : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// The setter only acts when the value differs, so assigning the current value leaves the
        /// tracker state alone and raises no event. The notified name comes from the lookup call,
        /// not from the caller-name default.
        /// </summary>
        [DataMember]
        public int IdPlantilla
        {
            get
            {
                return _idPlantilla;
            }
            set
            {
                if (_idPlantilla != value)
                {
                    _idPlantilla = value;
                    OnPropertyChanged(StringLookup.ardj(5858));
                }
            }
        }
        private int _idPlantilla;
    
        [DataMember]
        public string NomPlantilla
        {
            get
            {
                return _nomPlantilla;
            }
            set
            {
                // String inequality compares contents, so null to null or equal text counts as no
                // change.
                if (_nomPlantilla != value)
                {
                    _nomPlantilla = value;
                    OnPropertyChanged(StringLookup.ardj(24486));
                }
            }
        }
        private string _nomPlantilla;
    
        [DataMember]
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
                    OnPropertyChanged(StringLookup.ardj(15653));
                }
            }
        }
        private string _descripcion;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// The getter never returns null: on first read it creates an empty collection and
        /// subscribes the fixup handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<PlantillasImpresionesCodigosDeBarras_Det> PlantillasImpresionesCodigosDeBarras_Det
        {
            get
            {
                if (_plantillasImpresionesCodigosDeBarras_Det == null)
                {
                    _plantillasImpresionesCodigosDeBarras_Det = new TrackableCollection<PlantillasImpresionesCodigosDeBarras_Det>();
                    _plantillasImpresionesCodigosDeBarras_Det.CollectionChanged += FixupPlantillasImpresionesCodigosDeBarras_Det;
                }
                return _plantillasImpresionesCodigosDeBarras_Det;
            }
            set
            {
                // The handler is removed from the old collection, so later edits to it no longer
                // touch this entity. Rows already inside the assigned collection get no fixup
                // here; only later adds and removals reach the handler.
                if (!ReferenceEquals(_plantillasImpresionesCodigosDeBarras_Det, value))
                {
                    if (_plantillasImpresionesCodigosDeBarras_Det != null)
                    {
                        _plantillasImpresionesCodigosDeBarras_Det.CollectionChanged -= FixupPlantillasImpresionesCodigosDeBarras_Det;
                    }
                    _plantillasImpresionesCodigosDeBarras_Det = value;
                    if (_plantillasImpresionesCodigosDeBarras_Det != null)
                    {
                        _plantillasImpresionesCodigosDeBarras_Det.CollectionChanged += FixupPlantillasImpresionesCodigosDeBarras_Det;
                    }
                    OnPropertyChanged(StringLookup.ardj(22575));
                }
            }
        }
        private TrackableCollection<PlantillasImpresionesCodigosDeBarras_Det> _plantillasImpresionesCodigosDeBarras_Det;

        #endregion
        #region ChangeTracking
    
        #region propertyChanged
    
        /// <summary>
        /// State rule: any state other than Added or Deleted becomes Modified. Added stays Added
        /// and Deleted stays Deleted, so the pending insert or delete is kept.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot null it.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Because the event is private and exposed only through the explicit interface member,
        /// subscribers must go through INotifyPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChanged;        
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        #endregion
        #region ObjectState
        /// <summary>
        /// The setter accepts null; the next read then creates a fresh tracker.
        /// </summary>
        [DataMember]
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
        private ObjectChangeTracker _changeTracker;
        #endregion
        #region IsDeserialized
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion
        #region Method ChangeTracker.StartTracking
        /// <summary>
        /// The serializer calls this before it fills members, so collection changes made during
        /// filling skip the fixup.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // для информации: http://msdn.microsoft.com/en-us/library/ms733734.aspx
            IsDeserializing = false;
            // Change tracking is switched on for every freshly deserialized instance.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #endregion
        #region Fixup
        /// <summary>
        /// Keeps each detail row's reference to its parent in step with membership in this
        /// template's collection.
        /// </summary>
        private void FixupPlantillasImpresionesCodigosDeBarras_Det(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the collection is left untouched here.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PlantillasImpresionesCodigosDeBarras_Det item in e.NewItems)
                {
                    item.PlantillasImpresionesCodigosDeBarras = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (PlantillasImpresionesCodigosDeBarras_Det item in e.OldItems)
                {
                    // A row is cleared only if it still points here. For example, if a row was
                    // moved to template B and is then removed from A's collection, it keeps B.
                    if (ReferenceEquals(item.PlantillasImpresionesCodigosDeBarras, this))
                    {
                        item.PlantillasImpresionesCodigosDeBarras = null;
                    }
                }
            }
        }
        #endregion
    }
}
