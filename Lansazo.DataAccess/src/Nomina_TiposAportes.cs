/*
 * Holds one contribution-type record as a serializable entity that tracks its own edits. Each
 * scalar setter that stores a new value calls OnPropertyChanged, which marks ChangeTracker.State
 * as Modified unless the entity is Added or Deleted, then raises PropertyChanged. Nomina_Items is
 * hooked to FixupNomina_Items, so items added or removed get their Nomina_TiposAportes back
 * reference set or cleared. The deserialization callbacks switch that fixup off while the stream
 * rebuilds the graph, then turn change tracking on.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference=true makes the serializer keep object identity, so the cycle between this entity
	/// and its items' back references is written once instead of looping.
	/// </summary>
	[DataContract(IsReference=true)]
	public class Nomina_TiposAportes: IObjectWithEstate ,INotifyPropertyChanged
	{

		#region Primitive Properties
	
		int _idTipoAporte;
		
		[DataMember]
		public Int32 IdTipoAporte
		{
		  get {	return _idTipoAporte;  }
		  set
		  {
		    // Equal values return early, so assigning the current value neither marks the entity
		    // Modified nor raises an event.
		    if (!(value == _idTipoAporte))
		     {
		       _idTipoAporte = value;
		       OnPropertyChanged("IdTipoAporte");
		     }
		  }
		}
		
		string _nomTipoAporte;
		
		[DataMember]
		public String NomTipoAporte
		{
		  get {	return _nomTipoAporte;  }
		  set
		  {
		    if (!(value == _nomTipoAporte))
		     {
		       _nomTipoAporte = value;
		       OnPropertyChanged("NomTipoAporte");
		     }
		  }
		}
		
		bool _esActivo;
		
		[DataMember]
		public Boolean EsActivo
		{
		  get {	return _esActivo;  }
		  set
		  {
		    if (!(value == _esActivo))
		     {
		       _esActivo = value;
		       OnPropertyChanged("EsActivo");
		     }
		  }
		}
		
		bool _esUsuario;
		
		[DataMember]
		public Boolean EsUsuario
		{
		  get {	return _esUsuario;  }
		  set
		  {
		    if (!(value == _esUsuario))
		     {
		       _esUsuario = value;
		       OnPropertyChanged("EsUsuario");
		     }
		  }
		}
	
		#endregion
	

		#region Navigation Properties
		
		TrackableCollection<Nomina_Items> _nomina_Items;
		
		[DataMember]
		public TrackableCollection<Nomina_Items> Nomina_Items
		{
		  get
			{
				// The collection is created on first read and hooked to the fixup at once, so the
				// getter never returns null.
				if(_nomina_Items == null)
				{
					_nomina_Items = new TrackableCollection<Nomina_Items>();
					_nomina_Items.CollectionChanged += FixupNomina_Items;
				}
				return _nomina_Items;
			}
		  set
		  {
		    // Unhooking the old collection stops its later changes from touching this entity.
		    // Items already in the assigned collection are not fixed up, only ones added or
		    // removed afterwards.
		    if (!ReferenceEquals(_nomina_Items, value))
		    {
				if (_nomina_Items != null)
				{
					_nomina_Items.CollectionChanged -= FixupNomina_Items;
				}
				_nomina_Items = value;
				if (_nomina_Items != null)
				{
					_nomina_Items.CollectionChanged += FixupNomina_Items;
				}
				OnPropertyChanged("Nomina_Items");
			}
		  }			
		}
		#endregion
	

		#region ChangeTracking
		
		private event PropertyChangedEventHandler _propertyChanged;
		
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
		{
		    // Added and Deleted are kept, so a new entity edited before saving stays Added rather
		    // than becoming Modified.
		    if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
	        PropertyChangedEventHandler handler = _propertyChanged;
	        if (null != handler) 
	            handler(this,new PropertyChangedEventArgs(propertyName));
	    }

	    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	    {
	        add    {    _propertyChanged += value;   }
	        remove {  _propertyChanged -= value;    }
	    }

		ObjectChangeTracker _changeTracker;
		
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
        	set { _changeTracker = value; }
		}
        
		bool _isDeserializing;

		protected bool IsDeserializing
        	 {
	 			get { return _isDeserializing; }
            	private set { _isDeserializing = value; }
        	}

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;   // Always want to track changes after deserialization.
        }
	
		private void FixupNomina_Items(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
	
		    if(e.NewItems != null)
		    {
		        foreach(Nomina_Items item in e.NewItems)
		        {
		             item.Nomina_TiposAportes = this;
				}
		    }
		    // An old item is cleared only if it still points here; an item first added to B and
		    // then removed from A keeps B.
		    if(e.OldItems != null)
		    {
		        foreach(Nomina_Items item in e.OldItems)
		        {
		            if (ReferenceEquals(item.Nomina_TiposAportes, this))
		            {
						item.Nomina_TiposAportes = null;
					}
				}
		    }
		}
		
		
		#endregion
	}
}
