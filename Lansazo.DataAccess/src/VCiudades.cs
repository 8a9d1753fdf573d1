/*
 * Represents one city row with its department as a data-contract entity that reports its own
 * edits. Every property setter ignores a value equal to the current one; otherwise it stores the
 * value and calls OnPropertyChanged. That call moves the shared ChangeTracker to Modified and then
 * raises PropertyChanged. The tracker is created on first access, and the serialization callbacks
 * turn tracking on once deserialization finishes.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	
	
	[DataContractAttribute(IsReference=true)]
	public class VCiudades : IObjectWithEstate, INotifyPropertyChanged
	{
		private int idCiudad;

		private string nomciudad;

		private Nullable<int> idDpto;

		private string nomDpto;

		private ObjectChangeTracker changeTracker;

		private bool isDeserializing;

		#region Primitive Properties
		[DataMemberAttribute()]
		public int IdCiudad
		{
			get
			{
				return this.idCiudad;
			}
			set
			{
				// Only a real change goes on, so assigning the same id leaves the tracker state
				// and listeners untouched.
				if ((this.idCiudad != value))
				{
					this.idCiudad = value;
					this.OnPropertyChanged("IdCiudad");
				}
			}
		}

		[DataMemberAttribute()]
		public string Nomciudad
		{
			get
			{
				return this.nomciudad;
			}
			set
			{
				// String != compares contents, so a different instance holding the same text is
				// not a change.
				if ((this.nomciudad != value))
				{
					this.nomciudad = value;
					this.OnPropertyChanged("Nomciudad");
				}
			}
		}

		[DataMemberAttribute()]
		public Nullable<int> IdDpto
		{
			get
			{
				return this.idDpto;
			}
			set
			{
				// The lifted comparison treats null and null as equal and null against a number as
				// different.
				if ((this.idDpto != value))
				{
					this.idDpto = value;
					this.OnPropertyChanged("IdDpto");
				}
			}
		}

		[DataMemberAttribute()]
		public string NomDpto
		{
			get
			{
				return this.nomDpto;
			}
			set
			{
				if ((this.nomDpto != value))
				{
					this.nomDpto = value;
					this.OnPropertyChanged("NomDpto");
				}
			}
		}
		#endregion

		#region INotifyPropertyChanged
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Added and Deleted keep their state, because a new or removed entity must not be
			// downgraded to Modified. Any other state becomes Modified.
			if ((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))
			{
				this.ChangeTracker.State = EntityStateLocal.Modified;
			}
			// Copying the delegate before the null check means a handler removed between the check
			// and the call cannot cause a null invocation.
			var handler = this.propertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Explicit implementation, so subscribers reach the event only through an
		/// INotifyPropertyChanged reference.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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

		private event PropertyChangedEventHandler propertyChanged;
		#endregion

		[DataMemberAttribute()]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazy creation means OnPropertyChanged never sees a null tracker, even after the
				// setter was given null.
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

		[OnDeserializingAttribute()]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}

		/// <summary>
		/// Runs after all data members, ChangeTracker included, have been filled, so tracking is
		/// enabled on the tracker that was deserialized.
		/// </summary>
		[OnDeserializedAttribute()]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}
	}
}
