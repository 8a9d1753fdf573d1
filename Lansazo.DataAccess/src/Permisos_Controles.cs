/*
 * A serializable entity that holds a control's id, its name and a collection of linked
 * Permisos_ControlesPorInterface items, and reports each real property change to listeners and to
 * its change tracker. Setters compare the incoming value with the stored one, and only on a
 * difference do they call OnPropertyChanged, which marks the tracker Modified unless the entity is
 * Added or Deleted, then raises PropertyChanged. A CollectionChanged handler keeps each item's
 * Permisos_Controles back-reference in step as items enter or leave the collection. The
 * deserialization callbacks raise a flag that pauses that upkeep, then switch change tracking on
 * once the object is complete.
 */
namespace Lansazo.DataAccess
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Permisos_Controles : global::System.ComponentModel.INotifyPropertyChanged, IObjectWithEstate
    {
        private int IdControlField;
        
        private string NomControlField;
        
        /// <summary>
        /// Created lazily by the getter. The entity stays subscribed to CollectionChanged on
        /// whichever instance is currently stored here.
        /// </summary>
        private TrackableCollection<Permisos_ControlesPorInterface> Permisos_ControlesPorInterfaceField;
        
        /// <summary>
        /// Backing delegate for the private PropertyChanged event. The add and remove accessors
        /// update it with compare-and-swap, not a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler myPropertyChanged;
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        private bool isDeserializing;
        
        public Permisos_Controles()
        {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdControl
        {
            get
            {
                return this.IdControlField;
            }
            set
            {
                // Value comparison: assigning the current id raises no event and leaves the
                // tracker state unchanged.
                if ((this.IdControlField != value))
                {
                    this.IdControlField = value;
                    this.OnPropertyChanged("IdControl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomControl
        {
            get
            {
                return this.NomControlField;
            }
            set
            {
                // Reference comparison: an equal string held in a different instance still counts
                // as a change and can mark the entity Modified.
                if ((global::System.Object.ReferenceEquals(this.NomControlField, value) != true))
                {
                    this.NomControlField = value;
                    this.OnPropertyChanged("NomControl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Permisos_ControlesPorInterface> Permisos_ControlesPorInterface
        {
            get
            {
                // Because of this, the getter never returns null. On a fresh entity, the first
                // read creates an empty collection and hooks the handler.
                if ((this.Permisos_ControlesPorInterfaceField == null))
                {
                    this.Permisos_ControlesPorInterfaceField = new TrackableCollection<Permisos_ControlesPorInterface>();
                    this.Permisos_ControlesPorInterfaceField.CollectionChanged += this.Permisos_ControlesPorInterfaceCollectionChanged;
                }
                return this.Permisos_ControlesPorInterfaceField;
            }
            set
            {
                // The old collection is unhooked so that its later changes no longer rewrite
                // back-references. Items already in the assigned collection are not touched here;
                // only its later changes reach the handler. Assigning null leaves the field null
                // until the next read creates a new empty collection.
                if ((global::System.Object.ReferenceEquals(this.Permisos_ControlesPorInterfaceField, value) != true))
                {
                    TrackableCollection<Permisos_ControlesPorInterface> oldPermisos_ControlesPorInterface = this.Permisos_ControlesPorInterfaceField;
                    if ((oldPermisos_ControlesPorInterface != null))
                    {
                        oldPermisos_ControlesPorInterface.CollectionChanged -= this.Permisos_ControlesPorInterfaceCollectionChanged;
                    }
                    this.Permisos_ControlesPorInterfaceField = value;
                    if ((this.Permisos_ControlesPorInterfaceField != null))
                    {
                        this.Permisos_ControlesPorInterfaceField.CollectionChanged += this.Permisos_ControlesPorInterfaceCollectionChanged;
                    }
                    this.OnPropertyChanged("Permisos_ControlesPorInterface");
                }
            }
        }
        
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null)
        {
			// Added and Deleted are kept as they are. For example, renaming a newly Added entity
			// leaves it Added rather than Modified. The ChangeTracker getter recreates a missing
			// tracker, so this line never reads a null tracker.
			if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
			{
				this.ChangeTracker.State = EntityStateLocal.Modified;
			}
            // The delegate is copied to a local first, so a concurrent unsubscribe between the
            // null check and the call cannot leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler handler = this.myPropertyChanged;
            if ((handler != null))
            {
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards to the private event, so handlers can
        /// attach only through INotifyPropertyChanged.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// The value of the property has changed.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.myPropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler comparand;
                // Lock-free add: combine the new handler with the snapshot, and store the result
                // only if the field still holds that snapshot. Otherwise retry with the newer
                // value that CompareExchange returned.
                do
                {
                    comparand = handler;
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.myPropertyChanged, ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(comparand, value))), comparand);
                }
                while ((handler != comparand));
            }
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.myPropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler comparand;
                // Same retry loop as add. Delegate.Remove yields null once the last handler is
                // gone.
                do
                {
                    comparand = handler;
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.myPropertyChanged, ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(comparand, value))), comparand);
                }
                while ((handler != comparand));
            }
        }
        
        /// <summary>
        /// The ChangeTracker Property would be used to track the state of the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
			{
				// The setter accepts null. In that case the next read creates a fresh tracker, and
				// the earlier tracker's state is no longer referenced.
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
        /// Is the deserialization process currently happening?
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return isDeserializing;
            }
            private set
            {
                isDeserializing = value;
            }
        }
        
        /// <summary>
        /// This method is called when the object is deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// This method is called when the object has finished deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on here, after every member has been read.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private void Permisos_ControlesPorInterfaceCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, additions to the collection leave each item's
            // Permisos_Controles as it is.
            if ((this.IsDeserializing != true))
            {
                if ((e.NewItems != null))
                {
                    foreach (Permisos_ControlesPorInterface item in e.NewItems)
                    {
                        // For example, adding item X to this entity's collection sets
                        // X.Permisos_Controles to this entity.
                        item.Permisos_Controles = this;
                    }
                }
                if ((e.OldItems != null))
                {
                    foreach (Permisos_ControlesPorInterface item in e.OldItems)
                    {
                        // The reference is cleared only if it still points here, so an item
                        // already moved to another entity keeps its new owner.
                        if ((item.Permisos_Controles == this))
                        {
                            item.Permisos_Controles = null;
                        }
                    }
                }
            }
        }
    }
}
