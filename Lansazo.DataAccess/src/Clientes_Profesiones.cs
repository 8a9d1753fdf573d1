/*
 * A profession entity that can be serialized and tracks its own edits. Each primitive setter calls
 * OnPropertyChanged only when the value actually differs; that method marks the shared
 * ChangeTracker as Modified and then raises PropertyChanged. The Clientes_Empleados collection is
 * watched, so adding an employee points its Clientes_Profesiones back at this profession and
 * removing one clears that link. While deserialization is running the link fixup is skipped, and
 * change tracking is switched on once it finishes. A plain companion class carries the same data
 * without any tracking.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Specialized;

namespace Lansazo.DataAccess
{
	[DataContractAttribute(IsReference = true)]
	public class Clientes_Profesiones : IObjectWithEstate, INotifyPropertyChanged
	{
		#pragma warning disable 169

		#region Primitive Properties

		[DataMember]
		public int IdProfesion
		{
			get
			{
				return _idProfesion;
			}
			set
			{
				// The equality check stops a repeated assignment from marking the entity Modified
				// or raising an event.
				if (_idProfesion != value)
				{
					_idProfesion = value;
					OnPropertyChanged("IdProfesion");
				}
			}
		}
		private int _idProfesion;

		[DataMember]
		public string NomProfesion
		{
			get
			{
				return _nomProfesion;
			}
			set
			{
				if (_nomProfesion != value)
				{
					_nomProfesion = value;
					OnPropertyChanged("NomProfesion");
				}
			}
		}
		private string _nomProfesion;

		#endregion
		#region Navigation Properties

		[DataMember]
		public TrackableCollection<Clientes_Empleados> Clientes_Empleados
		{
			get
			{
				// Creating the collection on first read means callers never get null, and the
				// fixup handler is hooked before any item can be added.
				if (_clientes_Empleados == null)
				{
					_clientes_Empleados = new TrackableCollection<Clientes_Empleados>();
					_clientes_Empleados.CollectionChanged += FixupClientes_Empleados;
				}
				return _clientes_Empleados;
			}
			set
			{
				if (!ReferenceEquals(_clientes_Empleados, value))
				{
					// Unhooking the old collection stops its later edits from rewriting links on
					// employees that are no longer attached here.
					if (_clientes_Empleados != null)
					{
						_clientes_Empleados.CollectionChanged -= FixupClientes_Empleados;
					}
					_clientes_Empleados = value;
					if (_clientes_Empleados != null)
					{
						_clientes_Empleados.CollectionChanged += FixupClientes_Empleados;
					}
					OnPropertyChanged("Clientes_Empleados");
				}
			}
		}
		private TrackableCollection<Clientes_Empleados> _clientes_Empleados;

		#endregion

		#region ChangeTracking

		#region INotifyPropertyChanged Members

		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Added and Deleted win over Modified, so editing a newly added entity leaves it
			// Added.
			if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
			{
				this.ChangeTracker.State = EntityStateLocal.Modified;
			}

			var handler = this._propertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;

		#endregion

		#region IObjectWithChangeTracker Members

		[DataMemberAttribute()]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Because the tracker is created lazily, this getter never returns null, even
				// after the setter stores null.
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

		#endregion

		#region Serialization Handling

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}

		protected bool IsDeserializing { get; private set; }

		#endregion
		#region Association Fixup

		private void FixupClientes_Empleados(object sender, NotifyCollectionChangedEventArgs e)
		{
			// While IsDeserializing is set, collection changes leave the employees' back
			// references untouched.
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (Clientes_Empleados item in e.NewItems)
				{
					item.Clientes_Profesiones = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (Clientes_Empleados item in e.OldItems)
				{
					// The link is cleared only if it still points here, so an employee already
					// moved to another profession keeps its new link.
					if (ReferenceEquals(item.Clientes_Profesiones, this))
					{
						item.Clientes_Profesiones = null;
					}
				}
			}
		}
		#endregion

		#endregion
	}

	public class Clientes_Profesiones_NoRef
	{
		public int IdProfesion { get; set; } 
		public string NomProfesion { get; set; } 
		public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados
		{
			get;
			set;
		}
	}
}
