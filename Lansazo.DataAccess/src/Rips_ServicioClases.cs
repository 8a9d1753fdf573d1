/*
 * Represents one service class (id, name, abbreviation) with its related Rips_Encabezados items,
 * tracks its own edit state and raises property-change notifications. Every setter that receives a
 * different value calls OnPropertyChanged, which moves the ChangeTracker to Modified unless it is
 * Added or Deleted, and then notifies subscribers. The related collection is watched, so adding or
 * removing an item updates that item's Rips_ServicioClases back-reference. That fixup is skipped
 * while DataContract deserialization runs, between OnDeserializingMethod and OnDeserializedMethod.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    #region Entity Class

    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so a parent reached through
    /// several Rips_Encabezados items is written once and read back as one shared instance, and the
    /// parent-item cycle does not recurse endlessly.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Rips_ServicioClases: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdClaseServicio
        {
            get
            {
                return _IdClaseServicio;
            }
            set
            {
                // Equal values return early, so reassigning the same id neither notifies
                // subscribers nor moves the state to Modified.
                if (_IdClaseServicio != value)
                {
                    _IdClaseServicio = value;
                    OnPropertyChanged("IdClaseServicio");
                }
            }
        }
        private int _IdClaseServicio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomClaseServicio
        {
            get
            {
                return _NomClaseServicio;
            }
            set
            {
                // String != compares contents, so an equal but separate string is ignored, while
                // null versus an empty string counts as a change.
                if (_NomClaseServicio != value)
                {
                    _NomClaseServicio = value;
                    OnPropertyChanged("NomClaseServicio");
                }
            }
        }
        private string _NomClaseServicio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AbrevClaseServicio
        {
            get
            {
                return _AbrevClaseServicio;
            }
            set
            {
                if (_AbrevClaseServicio != value)
                {
                    _AbrevClaseServicio = value;
                    OnPropertyChanged("AbrevClaseServicio");
                }
            }
        }
        private string _AbrevClaseServicio;

        #endregion

        #region Navigation Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // The field can be null after deserialization because the serializer does not run
                // constructors, so the collection is created on first read and the fixup handler
                // is hooked to it here.
                if (_Rips_Encabezados == null)
                {
                    _Rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _Rips_Encabezados.CollectionChanged += Rips_EncabezadosCollectionChanged;
                }
                return _Rips_Encabezados;
            }
            set
            {
                // Assigning the same instance does nothing. Otherwise the handler moves from the
                // old collection to the new one, so the old collection no longer touches
                // back-references. Items already inside the assigned collection are not fixed up
                // here, and assigning null lets the getter build a fresh empty collection on the
                // next read.
                if (!ReferenceEquals(_Rips_Encabezados, value))
                {
                    if (_Rips_Encabezados != null)
                    {
                        _Rips_Encabezados.CollectionChanged -= Rips_EncabezadosCollectionChanged;
                    }
                    _Rips_Encabezados = value;
                    if (_Rips_Encabezados != null)
                    {
                        _Rips_Encabezados.CollectionChanged += Rips_EncabezadosCollectionChanged;
                    }
                    OnPropertyChanged("Rips_Encabezados");
                }
            }
        }
        private TrackableCollection<Rips_Encabezados> _Rips_Encabezados;

        #endregion
        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept, so later edits leave a pending insert or delete as it
            // is; any other state becomes Modified, and this happens before subscribers are
            // notified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                // The name comes from the explicit argument; if a caller omits it,
                // CallerMemberName supplies the calling member's name.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing event for the explicit INotifyPropertyChanged implementation, so subscribers
        /// must attach through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so reads never return null; a null assigned through the setter
                // is replaced by a new tracker at the next read.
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
    
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are filled, so the collection handler skips fixup while items are
            // added to the graph being rebuilt.
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is switched on only once this object's members have been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion

        #region Association Fixup
        #region FK_Rips_Encabezados_Rips_ServicioClases

        private void Rips_EncabezadosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // Each added item gets this entity as its Rips_ServicioClases, so adding to the
            // collection links both sides.
            if (e.NewItems != null)
            {
                foreach (Rips_Encabezados item in e.NewItems)
                {
                    item.Rips_ServicioClases = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados item in e.OldItems)
                {
                    // The link is cleared only if it still points here. For example, an item added
                    // to B's collection has its reference set to B; removing it later from A's
                    // collection leaves the B link intact.
                    if (ReferenceEquals(item.Rips_ServicioClases, this))
                    {
                        item.Rips_ServicioClases = null;
                    }
                }
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
