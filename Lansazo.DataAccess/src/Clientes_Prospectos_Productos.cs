/*
 * Represents a product that prospects refer to, with self-tracking change state. Each setter
 * stores a changed value and calls OnPropertyChanged, which marks ChangeTracker as Modified unless
 * it is Added or Deleted, then raises PropertyChanged. FixupClientes_Prospectos sets or clears
 * each prospect's back-reference when the collection changes. The serialization callbacks bracket
 * deserialization with IsDeserializing so that fixups are skipped, and they enable tracking
 * afterwards.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.Collections.Specialized;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.ComponentModel;

	/// <summary>
	/// IsReference = true makes the data contract serializer keep shared references and cycles,
	/// which matter because each prospect points back to its product.
	/// </summary>
	[DataContract(IsReference = true)]
	public class Clientes_Prospectos_Productos : IObjectWithEstate, INotifyPropertyChanged
	{
		public Clientes_Prospectos_Productos()
		{
		}

		[DataMember()]
		public int IdProducto
		{
			get
			{
				return _IdProducto;
			}
			set
			{
				// An equal assignment returns early, so it neither marks the entity Modified nor
				// raises the event.
				if (_IdProducto != value)
				{
					_IdProducto = value;
					OnPropertyChanged();
				}
			}
		}
		private int _IdProducto;

		[DataMember()]
		public string NomProducto
		{
			get
			{
				return _NomProducto;
			}
			set
			{
				if (_NomProducto != value)
				{
					_NomProducto = value;
					OnPropertyChanged();
				}
			}
		}
		private string _NomProducto;

		[DataMember()]
		public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
		{
			get
			{
				// The getter recreates the collection whenever the field is null, even after null
				// was assigned, so it never returns null.
				if (_Clientes_Prospectos == null)
				{
					_Clientes_Prospectos = new TrackableCollection<Clientes_Prospectos>();
					_Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
				}
				return _Clientes_Prospectos;
			}
			set
			{
				// The old collection is unhooked so its later changes stop touching this entity;
				// items already inside a newly assigned collection get no fixup, because the
				// handler only reacts to later changes.
				if (!object.ReferenceEquals(_Clientes_Prospectos, value))
				{
					if (_Clientes_Prospectos != null)
					{
						_Clientes_Prospectos.CollectionChanged -= FixupClientes_Prospectos;
					}
					_Clientes_Prospectos = value;
					if (_Clientes_Prospectos != null)
					{
						_Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
					}
					OnPropertyChanged("Clientes_Prospectos");
				}
			}
		}
		private TrackableCollection<Clientes_Prospectos> _Clientes_Prospectos;

		private event PropertyChangedEventHandler _propertyChanged;
		protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
		{
			// If the state is Added, setting NomProducto leaves it Added; if it is Unchanged, the
			// state becomes Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
            
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}

		/// <summary>
		/// Because the interface is implemented explicitly, subscribers must go through an
		/// INotifyPropertyChanged reference.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_propertyChanged += value;
			}
			remove
			{
				_propertyChanged -= value;
			}
		}

		[DataMember()]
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
		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Only the two serialization callbacks below change this flag.
		/// </summary>
		protected bool IsDeserializing { get; private set; }

		[System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[System.Runtime.Serialization.OnDeserialized()]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// The tracker is read through the getter, so one is created here if none was
			// deserialized.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		private void FixupClientes_Prospectos(object sender, NotifyCollectionChangedEventArgs e)
		{
			// While deserializing, items are added without setting back-references, so the
			// serialized graph's own links are kept.
			if (IsDeserializing)
			{
				return;
			}
            
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos item in e.NewItems)
                {
                    item.Clientes_Prospectos_Productos = this;
                }
            }
		
			if (e.OldItems != null)
			{
				foreach (Clientes_Prospectos item in e.OldItems)
				{
					// The back-reference is cleared only if it still points here, so a prospect
					// already moved to another product keeps its new owner.
					if (ReferenceEquals(item.Clientes_Prospectos_Productos, this))
					{
						item.Clientes_Prospectos_Productos = null;
					}
				}
			}
		}
	}
}
