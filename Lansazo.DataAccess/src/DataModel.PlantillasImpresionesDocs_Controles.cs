/*
 * Holds one control row of a print template as a serializable entity that tracks its own changes
 * and keeps its links to the template type and the detail rows in step on both sides. Every
 * property setter that changes a value goes through OnPropertyChanged, which marks the shared
 * ChangeTracker as Modified and raises PropertyChanged. Setting the type reference or editing the
 * detail collection runs a fixup method that updates the other side of the link. While
 * deserialization runs, IsDeserializing is true and these fixups are skipped, so the graph is
 * rebuilt as it was stored.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
            public class PlantillasImpresionesDocs_Controles: IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the serialized properties; setters compare against these first, so
        /// assigning the same value neither raises PropertyChanged nor marks the entity Modified.
        /// </summary>
        private int _idControl;
		private string _nomControl;
		private int _tipoSeccion;
		private bool _esActivo;
		private int _idTipoPlantilla;
		private string _descripcion;
		private string _campoDoc;
		private PlantillasImpresionesDocs_Tipos _plantillasImpresionesDocs_Tipos;
		private TrackableCollection<PlantillasImpresionesDocs_Det> _plantillasImpresionesDocs_Det;
		private PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;
		private bool _isDeserializing;

        public PlantillasImpresionesDocs_Controles()
        {
        }
    
        [DataMember]
        public int IdControl
        {
            get { return _idControl; }
            set
            {
                if (_idControl != value)
                {
					_idControl = value; OnPropertyChanged("IdControl");;
                }
            }
        }

        [DataMember]
        public string NomControl
        {
            get { return _nomControl; }
            set
            {
                if (_nomControl != value)
                {
					_nomControl = value; OnPropertyChanged("NomControl");;
                }
            }
        }

        [DataMember]
        public int TipoSeccion
        {
            get { return _tipoSeccion; }
            set
            {
                if (_tipoSeccion != value)
                {
					_tipoSeccion = value; OnPropertyChanged("TipoSeccion");;
                }
            }
        }

        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
					_esActivo = value; OnPropertyChanged("EsActivo");;
                }
            }
        }

        [DataMember]
        public int IdTipoPlantilla
        {
            get { return _idTipoPlantilla; }
            set
            {
                if (_idTipoPlantilla != value)
                {
                    // The key check is skipped during deserialization because the reference and
                    // the key are then restored separately, in no fixed order.
                    if (!IsDeserializing)
                    {
                        // A type reference whose key no longer matches is dropped, which through
                        // its fixup also removes this control from that type's collection. For
                        // example, with the reference at key 3, setting 5 clears it; setting 3
                        // leaves it.
                        if (PlantillasImpresionesDocs_Tipos != null && PlantillasImpresionesDocs_Tipos.IdTipoPlantilla != value)
                        {
                            PlantillasImpresionesDocs_Tipos = null;
                        }
                    }
					_idTipoPlantilla = value; OnPropertyChanged("IdTipoPlantilla");;
                }
            }
        }

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
					_descripcion = value; OnPropertyChanged("Descripcion");;
                }
            }
        }

        [DataMember]
        public string CampoDoc
        {
            get { return _campoDoc; }
            set
            {
                if (_campoDoc != value)
                {
					_campoDoc = value; OnPropertyChanged("CampoDoc");;
                }
            }
        }


        [DataMember]
        public PlantillasImpresionesDocs_Tipos PlantillasImpresionesDocs_Tipos
        {
            get { return _plantillasImpresionesDocs_Tipos; }
            set
            {
                // Only a different instance counts as a change; reassigning the same object does
                // nothing.
                if (!ReferenceEquals(_plantillasImpresionesDocs_Tipos, value))
                {
                    var previousValue = _plantillasImpresionesDocs_Tipos;
					_plantillasImpresionesDocs_Tipos = value;
					// The field must be set before the fixup runs, because the fixup reads the new
					// value through the property.
					FixupPlantillasImpresionesDocs_Tipos(previousValue);
					OnPropertyChanged("PlantillasImpresionesDocs_Tipos");
                }
            }
        }

        [DataMember]
        public TrackableCollection<PlantillasImpresionesDocs_Det> PlantillasImpresionesDocs_Det
        {
            get
            {
                // Created on first read with the fixup handler attached, so callers never get null
                // and items added later are linked back to this control.
                if (_plantillasImpresionesDocs_Det == null) { _plantillasImpresionesDocs_Det = new TrackableCollection<PlantillasImpresionesDocs_Det>();
                  	_plantillasImpresionesDocs_Det.CollectionChanged += FixupPlantillasImpresionesDocs_Det;
                }
                return _plantillasImpresionesDocs_Det;
            }
            set
            {
                if (!ReferenceEquals(_plantillasImpresionesDocs_Det, value))
                {
                    // The handler moves with the collection: it is detached from the old one so
                    // edits there no longer change items' back-references, and attached to the new
                    // one.
                    if (_plantillasImpresionesDocs_Det != null)
                    {
                        _plantillasImpresionesDocs_Det.CollectionChanged -= FixupPlantillasImpresionesDocs_Det;
                    }
					_plantillasImpresionesDocs_Det = value;
					if (_plantillasImpresionesDocs_Det != null)
					{
                   		_plantillasImpresionesDocs_Det.CollectionChanged += FixupPlantillasImpresionesDocs_Det;
                    }
                    OnPropertyChanged("PlantillasImpresionesDocs_Det");
                }
            }
        }
        
        #region INotifyPropertyChanged Members
        
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
	         // Added and Deleted take precedence and are kept; any other state becomes Modified on
	         // a property change.
	         if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
             {
                ChangeTracker.State = EntityStateLocal.Modified;
             }
             // The handler is copied to a local so a subscriber removed between the null test and
             // the call cannot cause a null invocation.
             var handler = _propertyChanged;
             if (handler != null) 
             {
			    handler(this, new PropertyChangedEventArgs(propertyName));
             }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface; the backing delegate is what OnPropertyChanged invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
          get
          {
             // Created lazily; if the setter assigns null, the next read creates a fresh tracker.
             if (_changeTracker == null) { _changeTracker = new ObjectChangeTracker(); }
            return _changeTracker;
          }
          set { _changeTracker = value; }
        }

        protected Boolean IsDeserializing {
            get { return _isDeserializing; }
            private set { _isDeserializing = value;}
        }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer assigns properties, so the fixups and the key check in
            // IdTipoPlantilla stay inactive until OnDeserializedMethod.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is switched on only after the whole object has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		private void FixupPlantillasImpresionesDocs_Tipos(PlantillasImpresionesDocs_Tipos previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
		
			// This control is removed from the old type's collection only if it is still listed
			// there.
			if (previousValue != null && previousValue.PlantillasImpresionesDocs_Controles.Contains(this))
           	{
           		previousValue.PlantillasImpresionesDocs_Controles.Remove(this);
           	}

			if (PlantillasImpresionesDocs_Tipos != null)
			{
				PlantillasImpresionesDocs_Tipos.PlantillasImpresionesDocs_Controles.Add(this);
			   	// Copying the key keeps IdTipoPlantilla equal to the new type's key; because the
			   	// keys now match, the IdTipoPlantilla setter does not clear the reference again.
			   	IdTipoPlantilla = PlantillasImpresionesDocs_Tipos.IdTipoPlantilla;
			}
		}

		private void FixupPlantillasImpresionesDocs_Det
        	(object sender,
        	NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null) { foreach (PlantillasImpresionesDocs_Det item in e.NewItems) { item.PlantillasImpresionesDocs_Controles = this; } }
            // A removed item's back-reference is cleared only if it still points here, so an item
            // that has already moved to another control keeps its new owner.
            if (e.OldItems != null) { foreach (PlantillasImpresionesDocs_Det item in e.OldItems) { if (ReferenceEquals(item.PlantillasImpresionesDocs_Controles, this)) { item.PlantillasImpresionesDocs_Controles = null; } } }
        
        }
    
    }

}
