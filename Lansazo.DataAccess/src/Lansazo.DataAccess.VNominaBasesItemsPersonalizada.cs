namespace Lansazo.DataAccess
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	
	/// <summary>
	///  The class for the VNominaBasesItemsPersonalizada entity.
	/// </summary>
	[DataContract(IsReference=true)]
	public class VNominaBasesItemsPersonalizada : IObjectWithEstate, INotifyPropertyChanged
	{
		//Private fields for the class data members
		private int _idItem;
		/// <summary>
		/// Every setter below raises OnPropertyChanged only when the new value differs, so
		/// assigning an equal value leaves the tracker state untouched.
		/// </summary>
		private System.Nullable<int> _idConfigBase;
		private System.Nullable<int> _idBaseItem;
		private int _operacion;
		private System.Nullable<int> _idBase;
		private System.Nullable<int> _idConfig;
		private int _esPersonalizado;
		private System.Nullable<decimal> _DivParteSuperior;
		private System.Nullable<decimal> _DivParteInferior;
		private System.Nullable<int> _idPlantilla;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VNominaBasesItemsPersonalizada"/> class.
		/// </summary>
		public VNominaBasesItemsPersonalizada()
		{
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public int IdItem
		{
			get
			{
				return _idItem; 
			}
			set
			{
			    if(_idItem != value)
				{
					_idItem = value;
					OnPropertyChanged("IdItem");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public System.Nullable<int> IdConfigBase
		{
			get
			{
				return _idConfigBase; 
			}
			set
			{
			    // Lifted != on Nullable<int> treats null and null as equal and null and a number
			    // as different, so clearing a value counts as a change.
			    if(_idConfigBase != value)
				{
					_idConfigBase = value;
					OnPropertyChanged("IdConfigBase");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public System.Nullable<int> IdBaseItem
		{
			get
			{
				return _idBaseItem; 
			}
			set
			{
			    if(_idBaseItem != value)
				{
					_idBaseItem = value;
					OnPropertyChanged("IdBaseItem");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public int Operacion
		{
			get
			{
				return _operacion; 
			}
			set
			{
			    if(_operacion != value)
				{
					_operacion = value;
					OnPropertyChanged("Operacion");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public System.Nullable<int> IdBase
		{
			get
			{
				return _idBase; 
			}
			set
			{
			    if(_idBase != value)
				{
					_idBase = value;
					OnPropertyChanged("IdBase");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public System.Nullable<int> IdConfig
		{
			get
			{
				return _idConfig; 
			}
			set
			{
			    if(_idConfig != value)
				{
					_idConfig = value;
					OnPropertyChanged("IdConfig");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public int EsPersonalizado
		{
			get
			{
				return _esPersonalizado; 
			}
			set
			{
			    if(_esPersonalizado != value)
				{
					_esPersonalizado = value;
					OnPropertyChanged("EsPersonalizado");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the decimal.
		/// </summary>
		/// <value>The decimal.</value>
		[DataMember]
		public System.Nullable<decimal> DivParteSuperior
		{
			get
			{
				return _DivParteSuperior; 
			}
			set
			{
			    // Decimal comparison is by value, so 1.0 and 1.00 are equal here and setting one
			    // over the other marks nothing modified.
			    if(_DivParteSuperior != value)
				{
					_DivParteSuperior = value;
					OnPropertyChanged("DivParteSuperior");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the decimal.
		/// </summary>
		/// <value>The decimal.</value>
		[DataMember]
		public System.Nullable<decimal> DivParteInferior
		{
			get
			{
				return _DivParteInferior; 
			}
			set
			{
			    if(_DivParteInferior != value)
				{
					_DivParteInferior = value;
					OnPropertyChanged("DivParteInferior");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		[DataMember]
		public System.Nullable<int> IdPlantilla
		{
			get
			{
				return _idPlantilla; 
			}
			set
			{
			    if(_idPlantilla != value)
				{
					_idPlantilla = value;
					OnPropertyChanged("IdPlantilla");
				}
			}
		}
		
		#region INotifyPropertyChanged Members
		
		/// <summary>
		/// Kept out of binary serialization so subscribers are not carried along with the entity.
		/// </summary>
		[field:NonSerialized()]
		private event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Explicit implementation: outside code subscribes only through an INotifyPropertyChanged
		/// reference.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
		/// Marks the entity as modified and raises the property changed event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
		    // Added and Deleted take precedence over Modified; an Added entity that is edited must
		    // still be inserted, and a Deleted one still removed.
		    if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
		    {
		        this.ChangeTracker.State = EntityStateLocal.Modified;
		    }
		
		    // Copying the delegate first keeps an unsubscribe on another thread from nulling it
		    // between the check and the call.
		    PropertyChangedEventHandler handler = this.PropertyChanged;
		    if (handler != null)
		    {
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
				
		#endregion
		
		#region Change Tracking
		/// <summary>
		/// Excluded from binary serialization only; the ChangeTracker property is still a
		/// DataMember, so WCF carries the tracker.
		/// </summary>
		[field: NonSerialized()]
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// Gets Object Change Tracker
		/// </summary>
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Created on first access, so ChangeTracker is never null and OnPropertyChanged
				// can read its State without a check.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			set
			{
				// Accepts null; the next read then builds a new, default tracker.
				_changeTracker = value;
			}
		}	
		#endregion
		
		#region IsDeserializing
		bool _isDeserializing;
		
		protected bool IsDeserializing
		{
			get
			{
				return _isDeserializing;
			}
			private set
			{
				_isDeserializing = value;
			}
		}
		
		/// <summary>
		/// The data contract serializer calls this before it fills the members.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}								

		/// <summary>
		/// Runs after all members are set, so tracking is switched on for edits made after the
		/// entity arrives.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			// Reading ChangeTracker here builds a tracker if none was sent.
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}

		#endregion
	}
}
