/*
 * Represents a transport type record that tracks its own edits and can be serialized as a data
 * contract, with IsReference keeping shared object identity across serialization. Setters store a
 * value only when it differs, then call OnPropertyChanged, which marks the tracker Modified and
 * raises PropertyChanged. The Rips_Encabezados collection is watched so that adding or removing a
 * child sets or clears that child's link back to this instance. While deserialization runs, that
 * fixup is skipped, and once it ends change tracking is switched on.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Rips_TransporteTipos : IObjectWithEstate, INotifyPropertyChanged
    {
		#region Primitive Properties
		
        [DataMember]
        public int IdTipoTransporte
        {
            get { return _IdTipoTransporte; }
            set
            {
                // Assigning the same value neither raises the event nor marks the entity Modified.
                if (_IdTipoTransporte != value)
                {
                     _IdTipoTransporte = value;					
					OnPropertyChanged("IdTipoTransporte");
                }
             }
        }
        private int _IdTipoTransporte;

        [DataMember]
        public string NomTipoTransporte
        {
            get { return _NomTipoTransporte; }
            set
            {
                // String inequality compares text, so an equal string in a different instance is
                // not a change.
                if (_NomTipoTransporte != value)
                {
                     _NomTipoTransporte = value;					
					OnPropertyChanged("NomTipoTransporte");
                }
             }
        }
        private string _NomTipoTransporte;

        [DataMember]
        public string AbrevTipoTransporte
        {
            get { return _AbrevTipoTransporte; }
            set
            {
                if (_AbrevTipoTransporte != value)
                {
                     _AbrevTipoTransporte = value;					
					OnPropertyChanged("AbrevTipoTransporte");
                }
             }
        }
        private string _AbrevTipoTransporte;

        #endregion

		#region Navigation Properties
		
        [DataMember]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // Created on first read and hooked to the fixup handler, so items added through
                // the getter get their back-reference set.
                if (_Rips_Encabezados == null)
                {
                    _Rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _Rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                }
                return _Rips_Encabezados;
            }
            set
            {
                // The old collection is unhooked so its later edits stop touching this entity;
                // items already in the new collection get no fixup, because the handler only sees
                // later changes.
                if (!ReferenceEquals(_Rips_Encabezados, value))
                {
                    var previousValue = _Rips_Encabezados;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupRips_Encabezados;
                    }
                    _Rips_Encabezados = value;
                    if (_Rips_Encabezados != null)
                    {
                        _Rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                    }
					// This also routes through OnPropertyChanged, so replacing the collection
					// marks the entity Modified.
					OnPropertyChanged("Rips_Encabezados");
                }
            }
        }
        private TrackableCollection<Rips_Encabezados> _Rips_Encabezados;

        #endregion

        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are: for example, an Added entity given a new
            // name stays Added instead of becoming Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
               ChangeTracker.State = ObjectState.Modified;
            }
            // Copying to a local first means a handler removed between the null check and the call
            // cannot cause a null invocation.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Explicit implementation, so the event is reachable only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Recreated when null, so assigning null through the setter still leaves the
                // getter returning a tracker.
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
        
        #region Association Fixup
        
        private void FixupRips_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items added by the serializer are left exactly as the stream described them.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Rips_Encabezados item in e.NewItems)
                {
                    item.Rips_TransporteTipos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados item in e.OldItems)
                {
                    // Only cleared when the removed item still points here, so an item already
                    // moved to another transport type keeps that link.
                    if (ReferenceEquals(item.Rips_TransporteTipos, this))
                    {
                        item.Rips_TransporteTipos = null;
                    }
                }
            }
        }
    
        #endregion
    
        #endregion
}
}
