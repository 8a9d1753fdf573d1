/*
 * Holds one repair type record, an int key and a name, as a serializable, change-tracked entity.
 * Reparacion_Tipos_NoRef holds the same values as plain properties. Each setter notifies through
 * OnPropertyChanged only on a real change. That call also marks the ChangeTracker Modified unless
 * the entity is Added or Deleted. The serialization callbacks set IsDeserializing while data is
 * read back, then enable tracking.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel.Channels;


namespace Lansazo.DataAccess
{
	/// <summary>
	/// With IsReference=true the data contract serializer writes a shared instance once and refers
	/// back to it elsewhere in the graph.
	/// </summary>
	[DataContract(IsReference=true)]
	public class Reparacion_Tipos : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
	{
		private int _IdTipo;
		private string _NomTipo;
		#region Primitive Properties
		
		[DataMember()]
		public int IdTipo
		{
			get
			{
				return _IdTipo;
			}
			set
			{
				// Setting the same value is a no-op, so the state and listeners stay untouched.
				if ((_IdTipo != value))
				{
					_IdTipo = value;
					OnPropertyChanged("IdTipo");
				}
			}
		}
		
		[DataMember()]
		public string NomTipo
		{
			get
			{
				return _NomTipo;
			}
			set
			{
				if ((_NomTipo != value))
				{
					_NomTipo = value;
					OnPropertyChanged("NomTipo");
				}
			}
		}
#endregion

		public Reparacion_Tipos()
		{
		}
		
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{			
			// For example, an entity in the Added state stays Added after a name change, while any
			// state other than Added or Deleted becomes Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
               ChangeTracker.State = EntityStateLocal.Modified;
            }
			
			var handler = _propertyChanged;
			if(handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
		/// reference.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private ObjectChangeTracker _changeTracker;

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{ 
				// A null tracker is replaced by a new one on the next read.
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
		    // Tracking is enabled only after every member has been read back.
		    ChangeTracker.ChangeTrackingEnabled = true;
		}
	}
    
    
    //Non-Ref Versions
	public class Reparacion_Tipos_NoRef
	{
		#region Primitive Properties	 
				
		/// <summary>
		/// Plain copy: no notification or tracker is involved.
		/// </summary>
		public int IdTipo{ get; set; }
		   
		public string NomTipo{ get; set; }
		   
		#endregion
	}
}
