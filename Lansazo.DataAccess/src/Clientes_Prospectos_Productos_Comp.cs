/*
 * Holds a product record with an id and a name, tracks edits to it, and keeps a two-way link with
 * the Clientes_Prospectos items that refer to it. Each property setter funnels through
 * OnPropertyChanged, which moves the ChangeTracker state to Modified unless the entity is Added or
 * Deleted, then notifies listeners. The Clientes_Prospectos collection is watched so that adding
 * an item points the item back at this product and removing it clears that pointer. Serialization
 * callbacks switch that fixup off while data is read in and turn change tracking on once it is
 * done. Two NoRef classes carry similar values as auto-properties with no tracking or fixup.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the cycle
    /// between this product and the items that point back at it is written once instead of
    /// recursing.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_Prospectos_Productos_Comp : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdProductoComp
        {
            get
            {
                return _IdProductoComp;
            }
            set
            {
                // Only a real change raises the notification; assigning the id it already holds
                // leaves the tracker state as it was.
                if (_IdProductoComp != value)
                {
                    _IdProductoComp = value;
                    OnPropertyChanged("IdProductoComp");
                }
            }
        }
        private int _IdProductoComp;
    
        [DataMember]
        public string NomProductoComp
        {
            get
            {
                return _NomProductoComp;
            }
            set
            {
                // String != compares text, so assigning an equal string held in another instance
                // does nothing, while any different text, null included, marks the entity
                // Modified.
                if (_NomProductoComp != value)
                {
                    _NomProductoComp = value;
                    OnPropertyChanged("NomProductoComp");
                }
            }
        }
        private string _NomProductoComp;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
        {
            get
            {
                // Created on first read and hooked to the fixup handler, so callers never get null
                // and items added to it are linked back.
                if (_Clientes_Prospectos == null)
                {
                    _Clientes_Prospectos = new TrackableCollection<Clientes_Prospectos>();
                    _Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                }
                return _Clientes_Prospectos;
            }
            set
            {
                // The handler moves from the old collection to the new one, so edits to a
                // discarded collection no longer rewrite item links; after assigning null the
                // getter builds a fresh collection on next read.
                if (!ReferenceEquals(_Clientes_Prospectos, value))
                {
                    if (_Clientes_Prospectos != null)
                    {
                        _Clientes_Prospectos.CollectionChanged -= FixupClientes_Prospectos;
                    }
                    _Clientes_Prospectos = value;
                    if (_Clientes_Prospectos != null)
                    {
                        _Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                    }
                    OnPropertyChanged("Clientes_Prospectos");
                }
            }
        }
        private TrackableCollection<Clientes_Prospectos> _Clientes_Prospectos;

        #endregion

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept so a new or to-be-removed entity is not downgraded; for
            // example an Added product whose name changes stays Added.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Explicit implementation: listeners must subscribe through an INotifyPropertyChanged
        /// reference.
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

        #endregion
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created so an entity built by hand, or read in without a tracker, still
                // has one.
                return _changeTracker ?? (_changeTracker = new ObjectChangeTracker());            
            }
            set
            {
                _changeTracker = value;
            }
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
        
        private void FixupClientes_Prospectos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Collection changes made while the object graph is being read in leave item links
            // untouched.
            if (IsDeserializing)
                return;

            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos item in e.NewItems)
                {
                    item.Clientes_Prospectos_Productos_Comp = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos item in e.OldItems)
                {
                    // A removed item is cleared only if it still points at this product, so an
                    // item already moved to another product keeps its new link.
                    if (ReferenceEquals(item.Clientes_Prospectos_Productos_Comp, this))
                    {
                        item.Clientes_Prospectos_Productos_Comp = null;
                    }
                }
            }
        }
    
        #endregion
    }

    public partial class Clientes_Prospectos_Productos_Comp_NoRef
    {
        #region Primitive Properties
    
        public int IdProductoComp
        {
            get;
            set;
        }
    
        public string NomProductoComp
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Plain collection: adding an item here sets nothing on the item.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos
        {
            get;
            set;
        }

        #endregion
    }
    public partial class Clientes_Prospectos_Productos_NoRef
    {
        #region Primitive Properties
    
        public int IdProducto
        {
            get;
            set;
        }
    
        public string NomProducto
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Same plain collection as above; no link is kept back to this product.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos
        {
            get;
            set;
        }

        #endregion
    }
}
