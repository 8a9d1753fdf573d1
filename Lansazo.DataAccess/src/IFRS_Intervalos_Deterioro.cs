namespace Lansazo.DataAccess {
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// There are no comments for Lansazo.DataAccess.IFRS_Intervalos_Deterioro in the schema.
	/// </summary>
	[DataContract(IsReference=true)]
	public class IFRS_Intervalos_Deterioro : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// There are no comments for Property IdIntervalo in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdIntervalo
		{
			get
			{
				return this.idIntervalo;
			}
			set
			{
				// Assigning the same value raises no notification, so an unchanged write leaves
				// the tracker state alone.
				if ((this.idIntervalo != value))
				{
					this.idIntervalo = value;
					this.OnPropertyChanged("IdIntervalo");
				}
			}
		}
		private int idIntervalo;
		/// <summary>
		/// There are no comments for Property DiasIni in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int DiasIni
		{
			get
			{
				return this.diasIni;
			}
			set
			{
				if ((this.diasIni != value))
				{
					this.diasIni = value;
					this.OnPropertyChanged("DiasIni");
				}
			}
		}
		private int diasIni;
		/// <summary>
		/// There are no comments for Property DiasFin in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int DiasFin
		{
			get
			{
				return this.diasFin;
			}
			set
			{
				if ((this.diasFin != value))
				{
					this.diasFin = value;
					this.OnPropertyChanged("DiasFin");
				}
			}
		}
		private int diasFin;
		/// <summary>
		/// There are no comments for Property Intereses in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal Intereses
		{
			get
			{
				return this.intereses;
			}
			set
			{
				if ((this.intereses != value))
				{
					this.intereses = value;
					this.OnPropertyChanged("Intereses");
				}
			}
		}
		private decimal intereses;
		/// <summary>
		/// There are no comments for Property IdRiesgo in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdRiesgo
		{
			get
			{
				return this.idRiesgo;
			}
			set
			{
				if ((this.idRiesgo != value))
				{
					// While deserializing, the key and the navigation arrive separately, so a key
					// that differs from a category not yet filled in must not clear it.
					if ((this.IsDeserializing != true))
					{
						// A new key that no longer matches the linked category drops that link.
						// Setting it back to the linked category's own key keeps the link.
						if (((this.IFRS_Riesgos_Deterioro != null) 
									&& (this.IFRS_Riesgos_Deterioro.IdRiesgo != value)))
						{
							this.IFRS_Riesgos_Deterioro = null;
						}
					}
					this.idRiesgo = value;
					this.OnPropertyChanged("IdRiesgo");
				}
			}
		}
		private Nullable<int> idRiesgo;
		/// <summary>
		/// There are no comments for IFRS_Riesgos_Deterioro in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public IFRS_Riesgos_Deterioro IFRS_Riesgos_Deterioro
		{
			get
			{
				return this.ifrsRiesgosDeterioro;
			}
			set
			{
				if ((object.ReferenceEquals(this.ifrsRiesgosDeterioro, value) != true))
				{
					// The old category is kept so the fixup can take this interval out of its
					// collection before the new link is added.
					IFRS_Riesgos_Deterioro previousValue = this.ifrsRiesgosDeterioro;
					this.ifrsRiesgosDeterioro = value;
					this.FixupIFRS_Riesgos_Deterioro(previousValue);
					this.OnPropertyChanged("IFRS_Riesgos_Deterioro");
				}
			}
		}
		private IFRS_Riesgos_Deterioro ifrsRiesgosDeterioro;
		#region INotifyPropertyChanged Members
		/// <summary>
		/// OnPropertyChanged
		/// </summary>
		/// <param name="propertyName">String propertyName</param>
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// Added and Deleted records stay as they are, because a later edit must not turn an
			// insert or a delete into an update. Any other state becomes Modified.
			if (((this.ChangeTracker.State != EntityStateLocal.Added) 
						&& (this.ChangeTracker.State != EntityStateLocal.Deleted)))
			{
				this.ChangeTracker.State = EntityStateLocal.Modified;
			}
			// The handler is copied to a local so a listener removed on another thread cannot
			// leave a null delegate between the check and the call.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Changed
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				this.propertyChanged += value;
			}
			remove
			{
				this.propertyChanged -= value;
			}
		}
		private event System.ComponentModel.PropertyChangedEventHandler propertyChanged;
		#endregion
		#region ChangeTracking
		private ObjectChangeTracker changeTracker;
		/// <summary>
		/// There are no comments for ChangeTracker in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// The tracker is created on first read, so it is never null here, even on a record
				// built without one.
				if ((this.changeTracker == null))
				{
					this.changeTracker = new ObjectChangeTracker();
				}
				return this.changeTracker;
			}
			set
			{
				this.changeTracker = value;
			}
		}
		#endregion
		#region Serialization Methods
		/// <summary>
		/// Accessed on OnDeserializing
		/// </summary>
		protected bool IsDeserializing
		{
			get
			{
				return this.isDeserializing;
			}
			private set
			{
				this.isDeserializing = value;
			}
		}

		private bool isDeserializing;

		///<summary>
		///OnDeserializingMethod
		///</summary>
		///<param name="context">StreamingContext context</param>
		[OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// This flag holds back the key and link fixups while serialized members are set one by
			// one in any order.
			this.IsDeserializing = true;
		}

		/// <summary>
		/// OnDeserializedMethod
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized()]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			// Tracking is switched on once deserializing ends, so edits from here on mark the
			// record Modified.
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}
		#endregion
		#region Navigation Methods
		/// <summary>
		/// FixupIFRS_Riesgos_Deterioro(...)
		/// </summary>
		/// <param name="previousValue"></param>
		/// <param name="skipKeys"></param>
		private void FixupIFRS_Riesgos_Deterioro(IFRS_Riesgos_Deterioro previousValue, bool skipKeys = false)
		{
			// During deserializing both sides of the link come from the stream, so the collections
			// and key are left as received.
			if ((this.IsDeserializing != true))
			{
				if ((previousValue != null))
				{
					// The collection is checked before removal so that a record which was never in
					// it is left alone.
					if ((previousValue.IFRS_Intervalos_Deterioro.Contains(this) == true))
					{
						previousValue.IFRS_Intervalos_Deterioro.Remove(this);
					}
				}
				if ((this.IFRS_Riesgos_Deterioro != null))
				{
					this.IFRS_Riesgos_Deterioro.IFRS_Intervalos_Deterioro.Add(this);
					// The key follows the new category. Its setter finds the ids equal and keeps
					// the link.
					this.IdRiesgo = this.IFRS_Riesgos_Deterioro.IdRiesgo;
				}
				else
				{
					// When skipKeys is true, clearing the link keeps IdRiesgo, so the foreign key
					// can outlive the object reference.
					if ((skipKeys == false))
					{
						this.IdRiesgo = null;
					}
				}
			}
		}
		#endregion
	}
}
