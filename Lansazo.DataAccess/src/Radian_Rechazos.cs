/*
 * Holds a rejection record that raises change notifications and marks its change tracker Modified
 * on any property change, unless the tracker is Added or Deleted. Its Radian_Encabezados
 * collection is watched, so each added item points back to this record and each removed item still
 * pointing here is cleared. The fixup is skipped while deserializing, and tracking is enabled once
 * deserialization ends.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	[DataContract(IsReference = true)]
	public class Radian_Rechazos : IObjectWithEstate, INotifyPropertyChanged
	{
		private int _IdRechazo;
		private string _NomRechazo;
		private string _CodigoDian;
		private TrackableCollection<Radian_Encabezados> _Radian_Encabezados;
		private PropertyChangedEventHandler PropertyChanged;
		private ObjectChangeTracker _changeTracker;


		public Radian_Rechazos()
		{
		}


		[DataMember]
		public int IdRechazo
		{
			get
			{
				return _IdRechazo;
			}
			set
			{
				// Only a differing value is stored and reported, so assigning the same id leaves
				// the tracker state unchanged.
				if (!object.Equals(this._IdRechazo, value))
				{
					this._IdRechazo = value;
					this.OnPropertyChanged("IdRechazo");
				}
			}
		}

		[DataMember]
		public string NomRechazo
		{
			get
			{
				return _NomRechazo;
			}
			set
			{
				if (this._NomRechazo != value)
				{
					this._NomRechazo = value;
					this.OnPropertyChanged("NomRechazo");
				}
			}
		}

		[DataMember]
		public string CodigoDian
		{
			get
			{
				return _CodigoDian;
			}
			set
			{
				if (this._CodigoDian != value)
				{
					this._CodigoDian = value;
					this.OnPropertyChanged("CodigoDian");
				}
			}
		}

		[DataMember]
		public TrackableCollection<Radian_Encabezados> Radian_Encabezados
		{
			get
			{
				// Created lazily with the fixup handler attached, so items added to a collection
				// obtained through the getter get their back-reference set.
				if (_Radian_Encabezados == null)
				{
					_Radian_Encabezados = new TrackableCollection<Radian_Encabezados>();
					_Radian_Encabezados.CollectionChanged += FixupRadian_Encabezados;
				}
				return _Radian_Encabezados;
			}
			set
			{
				if (!object.Equals(_Radian_Encabezados, value))
				{
					// The handler is detached from the replaced collection so its later changes no
					// longer touch this record's items.
					if (_Radian_Encabezados != null)
					{
						_Radian_Encabezados.CollectionChanged -= FixupRadian_Encabezados;
					}
					_Radian_Encabezados = value;
					if (_Radian_Encabezados != null)
					{
						_Radian_Encabezados.CollectionChanged += FixupRadian_Encabezados;
					}
					OnPropertyChanged("Radian_Encabezados");
				}
			}
		}


		protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
		{
			// Added and Deleted are kept as they are; for example, a new unsaved record stays
			// Added after edits instead of becoming Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}


		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				PropertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(PropertyChanged, value);
			}
			remove
			{
				PropertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(PropertyChanged, value);
			}
		}

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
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
			// Tracking is switched on after deserialization completes, whatever value was read for
			// it.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		private void FixupRadian_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
		{
			// While IsDeserializing is set, collection changes do not rewrite the items'
			// back-references.
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Radian_Encabezados item in e.NewItems)
				{
					item.Radian_Rechazos = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Radian_Encabezados item in e.OldItems)
				{
					// Only items still pointing at this record are cleared, so an item already
					// moved to another rejection keeps its new parent.
					if (ReferenceEquals(item.Radian_Rechazos, this))
					{
						item.Radian_Rechazos = null;
					}
				}
			}
		}

	}
}
