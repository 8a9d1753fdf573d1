/*
 * Holds one contract-type record as a serializable, self-tracking entity. A scalar setter that
 * stores a new value calls OnPropertyChanged, which marks ChangeTracker.State as Modified unless
 * it is Added or Deleted, then raises PropertyChanged. Nomina_Contratos is hooked to
 * FixupNomina_Contratos, which points each added contract at this entity and detaches removed
 * ones. The unmapped EntityState and Descripcion properties forward to ChangeTracker.State and
 * NomTipo, so setting Descripcion also marks the entity Modified and raises the NomTipo event.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	[DataContract(IsReference=true)]
	public partial class Nomina_TiposContratos: IObjectWithEstate ,INotifyPropertyChanged
	{

		#region Primitive Properties
	
		int _idTipo;
		
		[DataMember]
		public Int32 IdTipo
		{
		  get {	return _idTipo;  }
		  set
		  {
		    // Only a real change reaches OnPropertyChanged; for strings, == compares contents, so
		    // an equal copy counts as no change.
		    if (!(value == _idTipo))
		     {
		       _idTipo = value;
		       OnPropertyChanged("IdTipo");
		     }
		  }
		}
		
		string _nomTipo;
		
		[DataMember]
		public String NomTipo
		{
		  get {	return _nomTipo;  }
		  set
		  {
		    if (!(value == _nomTipo))
		     {
		       _nomTipo = value;
		       OnPropertyChanged("NomTipo");
		     }
		  }
		}
		
		bool _esSistema;
		
		[DataMember]
		public Boolean EsSistema
		{
		  get {	return _esSistema;  }
		  set
		  {
		    if (!(value == _esSistema))
		     {
		       _esSistema = value;
		       OnPropertyChanged("EsSistema");
		     }
		  }
		}
	
		#endregion
	

		#region Navigation Properties
		
		TrackableCollection<Nomina_Contratos> _nomina_Contratos;
		
		[DataMember]
		public TrackableCollection<Nomina_Contratos> Nomina_Contratos
		{
		  get
			{
				// Lazy creation means reading the property never yields null and always leaves the
				// fixup attached.
				if(_nomina_Contratos == null)
				{
					_nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
					_nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
				}
				return _nomina_Contratos;
			}
		  set
		  {
		    // Assigning the same instance does nothing; a new instance moves the fixup handler
		    // from the old collection to it, and null is accepted.
		    if (!ReferenceEquals(_nomina_Contratos, value))
		    {
				if (_nomina_Contratos != null)
				{
					_nomina_Contratos.CollectionChanged -= FixupNomina_Contratos;
				}
				_nomina_Contratos = value;
				if (_nomina_Contratos != null)
				{
					_nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
				}
				OnPropertyChanged("Nomina_Contratos");
			}
		  }			
		}
		#endregion
	

		#region ChangeTracking
		
		private event PropertyChangedEventHandler _propertyChanged;
		
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
		{
		    // For example, an Unchanged or Modified entity ends up Modified, while a Deleted one
		    // stays Deleted even if a field is edited.
		    if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
	        PropertyChangedEventHandler handler = _propertyChanged;
	        if (null != handler) 
	            handler(this,new PropertyChangedEventArgs(propertyName));
	    }

	    /// <summary>
	    /// Explicit implementation: subscribers must cast to INotifyPropertyChanged, and raising
	    /// goes only through OnPropertyChanged.
	    /// </summary>
	    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	    {
	        add    {    _propertyChanged += value;   }
	        remove {  _propertyChanged -= value;    }
	    }

		ObjectChangeTracker _changeTracker;
		
		// Common reads and sets the change tracker's state under this name (as Nomina_Bases_PorContrato.cs does).
		[System.ComponentModel.DataAnnotations.Schema.NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }
		// Common.Nomina.TiposContratos checks the type's name under this name.
		[System.ComponentModel.DataAnnotations.Schema.NotMapped] public string Descripcion { get { return NomTipo; } set { NomTipo = value; } }

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			// A null tracker, assigned or absent from the stream, is replaced by a fresh one on
			// the next read.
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
	
		private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
		{
		    // During deserialization the back references arrive from the stream, so fixing them
		    // here would be redundant.
		    if (IsDeserializing)
		    {
		        return;
		    }
	
		    if(e.NewItems != null)
		    {
		        foreach(Nomina_Contratos item in e.NewItems)
		        {
		             item.Nomina_TiposContratos = this;
				}
		    }
		    if(e.OldItems != null)
		    {
		        foreach(Nomina_Contratos item in e.OldItems)
		        {
		            // The identity check leaves a contract alone if it was already moved to
		            // another contract type.
		            if (ReferenceEquals(item.Nomina_TiposContratos, this))
		            {
						item.Nomina_TiposContratos = null;
					}
				}
		    }
		}
		
		
		#endregion
	}
}
