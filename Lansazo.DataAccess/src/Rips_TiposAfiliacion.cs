/*
 * Represents an affiliation type (id and name) with its related Rips_Encabezados items, and keeps
 * an edit state plus change notifications. Setters that see a new value go through
 * OnPropertyChanged, which marks the ChangeTracker Modified unless it is already Added or Deleted,
 * then raises PropertyChanged. Adding an item to the related collection points that item's
 * Rips_TiposAfiliacion at this entity, and removing the item clears that reference. Both steps are
 * suppressed while DataContract deserialization rebuilds the object.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    #region Entity Class

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Rips_TiposAfiliacion: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoAfiliacion
        {
            get
            {
                return _IdTipoAfiliacion;
            }
            set
            {
                // Skipping equal values means an unchanged assignment leaves both the state and
                // the subscribers alone.
                if (_IdTipoAfiliacion != value)
                {
                    _IdTipoAfiliacion = value;
                    OnPropertyChanged("IdTipoAfiliacion");
                }
            }
        }
        private int _IdTipoAfiliacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoAfiliacion
        {
            get
            {
                return _NomTipoAfiliacion;
            }
            set
            {
                // String != compares text, so assigning an equal string is a no-op, while
                // switching between null and an empty string is treated as a change.
                if (_NomTipoAfiliacion != value)
                {
                    _NomTipoAfiliacion = value;
                    OnPropertyChanged("NomTipoAfiliacion");
                }
            }
        }
        private string _NomTipoAfiliacion;

        #endregion

        #region Navigation Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // The serializer does not run constructors, so the collection is made on first
                // read and gets the fixup handler at the same time.
                if (_Rips_Encabezados == null)
                {
                    _Rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _Rips_Encabezados.CollectionChanged += Rips_EncabezadosCollectionChanged;
                }
                return _Rips_Encabezados;
            }
            set
            {
                // The handler is detached from the previous collection and attached to the new
                // one, so only the current collection drives fixup. Items already present in the
                // assigned collection keep whatever back-reference they had.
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
            // Only states other than Added and Deleted are overwritten, and the state change comes
            // before notification, so subscribers already see Modified.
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
        /// Occurs when a property value changes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Reached only through the explicit INotifyPropertyChanged.PropertyChanged accessors.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Because of lazy creation, ChangeTracker can be read at any time without a null
                // check, even after null was assigned.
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
            // While true, collection changes made by the serializer skip fixup.
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after deserialization completes, so reading the object back
            // does not count as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion

        #region Association Fixup
        #region FK_Rips_Encabezados_Rips_TiposAfiliacion

        private void Rips_EncabezadosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Without this guard, filling the collection during deserialization would rewrite each
            // item's back-reference.
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Rips_Encabezados item in e.NewItems)
                {
                    item.Rips_TiposAfiliacion = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados item in e.OldItems)
                {
                    // The reference is cleared only if it still points here: an item moved from A
                    // to B already points at B when A's removal is seen, so it stays linked to B.
                    if (ReferenceEquals(item.Rips_TiposAfiliacion, this))
                    {
                        item.Rips_TiposAfiliacion = null;
                    }
                }
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
