/*
 * Holds one classification record, an int key and a name, as a serializable, change-tracked
 * entity. Reparacion_Clasificaciones_NoRef carries the same two values without tracking. Each
 * setter calls OnPropertyChanged only when the value really differs. That call raises the
 * notification and moves the shared ChangeTracker state to Modified. The serialization callbacks
 * set IsDeserializing while data is read back and switch change tracking on once it ends.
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
	/// IsReference=true makes the data contract serializer keep object identity, so an instance
	/// reached twice in one graph is written once and referenced after that.
	/// </summary>
	[DataContract(IsReference=true)]
	public class Reparacion_Clasificaciones : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
	{
		private int _IdClasif;
		private string _NomClasif;
		#region Primitive Properties
		
		[DataMember()]
		public int IdClasif
		{
			get
			{
				return _IdClasif;
			}
			set
			{
				// Assigning the value already held does nothing, so the entity is not marked
				// Modified and no event fires.
				if ((_IdClasif != value))
				{
					_IdClasif = value;
					OnPropertyChanged("IdClasif");
				}
			}
		}
		
		[DataMember()]
		public string NomClasif
		{
			get
			{
				return _NomClasif;
			}
			set
			{
				if ((_NomClasif != value))
				{
					_NomClasif = value;
					OnPropertyChanged("NomClasif");
				}
			}
		}
#endregion

		public Reparacion_Clasificaciones()
		{
		}
		
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{			
			// Added and Deleted states are left as they are; any other state becomes Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
               ChangeTracker.State = EntityStateLocal.Modified;
            }
			
			// The handler is copied to a local so an unsubscribe between the null check and the
			// call cannot leave a null delegate to invoke.
			var handler = _propertyChanged;
			if(handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private ObjectChangeTracker _changeTracker;

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{ 
				// Created lazily, so the getter never returns null, even after the setter has
				// stored null.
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
	public class Reparacion_Clasificaciones_NoRef
	{
		#region Primitive Properties	 
				
		/// <summary>
		/// The NoRef class has no notification or tracker, so setting a value only stores it.
		/// </summary>
		public int IdClasif{ get; set; }
		   
		public string NomClasif{ get; set; }
		   
		#endregion
	}
}
