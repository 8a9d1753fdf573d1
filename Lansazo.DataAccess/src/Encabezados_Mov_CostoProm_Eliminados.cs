/*
 * Holds one record's fields as a serializable entity that records its own edits. Each property
 * setter stores a new value only when it differs from the stored one, then calls
 * OnPropertyChanged. OnPropertyChanged moves the shared ObjectChangeTracker to Modified, unless
 * the tracker is Added or Deleted, and then raises PropertyChanged. The tracker is created on
 * first read and is serialized with the object as a data member. The deserialization callbacks set
 * the IsDeserializing flag while the object loads, and they turn change tracking on once loading
 * ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference makes the data contract serializer keep object identity, so an instance reached
	/// twice in a graph is written once and then referenced.
	/// </summary>
	[DataContract(IsReference = true)]
	public class Encabezados_Mov_CostoProm_Eliminados : IObjectWithEstate, INotifyPropertyChanged
	{
		private int _IdEncabMov;

		private string _H_NomInventario;

		private decimal? _H_Cantidad;

		private decimal? _H_FactorCantidad;

		private short? _H_FactorMovim;

		private decimal? _H_ValorUnitario;

		private decimal? _H_Dcto;

		private decimal? _H_CostoPromValor;

		private bool? _H_EsAnulado;

		private DateTime? _Fecha;

		private int? _H_IdInventario;

		private short? _H_CostoPromTipo;

		private ObjectChangeTracker _changeTracker;

		private bool _isDeserializing;

		[DataMember]
		public int IdEncabMov
		{
			get
			{
				return _IdEncabMov;
			}
			set
			{
				// Static object.Equals compares nullable values by content, so setting the same
				// value again, or null over null, neither marks the entity Modified nor raises the
				// event.
				if (!Equals(value, _IdEncabMov))
				{
					_IdEncabMov = value;
					OnPropertyChanged("IdEncabMov");
				}
			}
		}

		[DataMember]
		public string H_NomInventario
		{
			get
			{
				return _H_NomInventario;
			}
			set
			{
				// string.Equals is an ordinal, case-sensitive comparison, so changing "abc" to
				// "ABC" counts as an edit.
				if (!string.Equals(value, _H_NomInventario))
				{
					_H_NomInventario = value;
					OnPropertyChanged("H_NomInventario");
				}
			}
		}

		[DataMember]
		public decimal? H_Cantidad
		{
			get
			{
				return _H_Cantidad;
			}
			set
			{
				if (!Equals(value, _H_Cantidad))
				{
					_H_Cantidad = value;
					OnPropertyChanged("H_Cantidad");
				}
			}
		}

		[DataMember]
		public decimal? H_FactorCantidad
		{
			get
			{
				return _H_FactorCantidad;
			}
			set
			{
				if (!Equals(value, _H_FactorCantidad))
				{
					_H_FactorCantidad = value;
					OnPropertyChanged("H_FactorCantidad");
				}
			}
		}

		[DataMember]
		public short? H_FactorMovim
		{
			get
			{
				return _H_FactorMovim;
			}
			set
			{
				if (!Equals(value, _H_FactorMovim))
				{
					_H_FactorMovim = value;
					OnPropertyChanged("H_FactorMovim");
				}
			}
		}

		[DataMember]
		public decimal? H_ValorUnitario
		{
			get
			{
				return _H_ValorUnitario;
			}
			set
			{
				if (!Equals(value, _H_ValorUnitario))
				{
					_H_ValorUnitario = value;
					OnPropertyChanged("H_ValorUnitario");
				}
			}
		}

		[DataMember]
		public decimal? H_Dcto
		{
			get
			{
				return _H_Dcto;
			}
			set
			{
				if (!Equals(value, _H_Dcto))
				{
					_H_Dcto = value;
					OnPropertyChanged("H_Dcto");
				}
			}
		}

		[DataMember]
		public decimal? H_CostoPromValor
		{
			get
			{
				return _H_CostoPromValor;
			}
			set
			{
				if (!Equals(value, _H_CostoPromValor))
				{
					_H_CostoPromValor = value;
					OnPropertyChanged("H_CostoPromValor");
				}
			}
		}

		[DataMember]
		public bool? H_EsAnulado
		{
			get
			{
				return _H_EsAnulado;
			}
			set
			{
				if (!Equals(value, _H_EsAnulado))
				{
					_H_EsAnulado = value;
					OnPropertyChanged("H_EsAnulado");
				}
			}
		}

		[DataMember]
		public DateTime? Fecha
		{
			get
			{
				return _Fecha;
			}
			set
			{
				if (!Equals(value, _Fecha))
				{
					_Fecha = value;
					OnPropertyChanged("Fecha");
				}
			}
		}

		[DataMember]
		public int? H_IdInventario
		{
			get
			{
				return _H_IdInventario;
			}
			set
			{
				if (!Equals(value, _H_IdInventario))
				{
					_H_IdInventario = value;
					OnPropertyChanged("H_IdInventario");
				}
			}
		}

		[DataMember]
		public short? H_CostoPromTipo
		{
			get
			{
				return _H_CostoPromTipo;
			}
			set
			{
				if (!Equals(value, _H_CostoPromTipo))
				{
					_H_CostoPromTipo = value;
					OnPropertyChanged("H_CostoPromTipo");
				}
			}
		}

		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Added and Deleted outrank Modified. A new entity edited before saving stays Added,
			// and a deleted one stays Deleted, while an Unchanged or Modified entity becomes
			// Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			// Copying the delegate to a local means that a handler removed on another thread
			// between the null check and the call cannot cause a null invocation.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged == null)
			{
				return;
			}
			propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Outside code can subscribe only through the INotifyPropertyChanged interface, and the
		/// backing event is private, so only this class raises it.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				PropertyChanged += value;
			}
			remove
			{
				PropertyChanged -= value;
			}
		}

		private event PropertyChangedEventHandler PropertyChanged;

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// The tracker is created lazily, so ChangeTracker never returns null, and
				// assigning null makes the next read create a fresh tracker.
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

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on after loading finishes, whatever value the deserialized
			// tracker carried.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
	}
}
