/*
 * Holds one cheque payment record as a serializable entity whose property setters feed a change
 * tracker. Each setter stores a new value only when it differs from the current one, then calls
 * OnPropertyChanged. That call moves the tracker's state to Modified unless it is Added or
 * Deleted, then notifies any subscribers. The tracker is created on first access, and its change
 * tracking is switched on once deserialization finishes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so one instance
    /// referenced twice in a graph is read back as a single object.
    /// </summary>
    [DataContract(IsReference = true)]
	public class ChequePayment : IObjectWithEstate, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		[DataMember()]
		public int IdEncabCont
		{
			get
			{
				return _IdEncabCont;
			}
			set
			{
				if(_IdEncabCont != value)
				{
					_IdEncabCont = value;
					OnPropertyChanged("IdEncabCont");
				}
			}
		}
		private int _IdEncabCont;
	
		[DataMember()]
		public Nullable<decimal> Saldo
		{
			get
			{
				return _Saldo;
			}
			set
			{
				// Nullable comparison treats null and null as equal but null and 0 as different,
				// so clearing a Saldo of 0 to null marks the entity Modified.
				if(_Saldo != value)
				{
					_Saldo = value;
					OnPropertyChanged("Saldo");
				}
			}
		}
		private Nullable<decimal> _Saldo;
	
		[DataMember()]
		public string CodDocumento
		{
			get
			{
				return _CodDocumento;
			}
			set
			{
				if(_CodDocumento != value)
				{
					_CodDocumento = value;
					OnPropertyChanged("CodDocumento");
				}
			}
		}
		private string _CodDocumento;
	
		[DataMember()]
		public string IdPrefijo
		{
			get
			{
				return _IdPrefijo;
			}
			set
			{
				if(_IdPrefijo != value)
				{
					_IdPrefijo = value;
					OnPropertyChanged("IdPrefijo");
				}
			}
		}
		private string _IdPrefijo;
	
		[DataMember()]
		public int NumDocumento
		{
			get
			{
				return _NumDocumento;
			}
			set
			{
				if(_NumDocumento != value)
				{
					_NumDocumento = value;
					OnPropertyChanged("NumDocumento");
				}
			}
		}
		private int _NumDocumento;
	
		[DataMember()]
		public string DocReferencia
		{
			get
			{
				return _DocReferencia;
			}
			set
			{
				if(_DocReferencia != value)
				{
					_DocReferencia = value;
					OnPropertyChanged("DocReferencia");
				}
			}
		}
		private string _DocReferencia;
	
		[DataMember()]
		public Nullable<int> IdMoneda
		{
			get
			{
				return _IdMoneda;
			}
			set
			{
				if(_IdMoneda != value)
				{
					_IdMoneda = value;
					OnPropertyChanged("IdMoneda");
				}
			}
		}
		private Nullable<int> _IdMoneda;
	
		[DataMember()]
		public int IdCliente
		{
			get
			{
				return _IdCliente;
			}
			set
			{
				if(_IdCliente != value)
				{
					_IdCliente = value;
					OnPropertyChanged("IdCliente");
				}
			}
		}
		private int _IdCliente;
	
		[DataMember()]
		public string Descripcion
		{
			get
			{
				return _Descripcion;
			}
			set
			{
				if(_Descripcion != value)
				{
					_Descripcion = value;
					OnPropertyChanged("Descripcion");
				}
			}
		}
		private string _Descripcion;
	
		#endregion

		#region ChangeTracking
	
		protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
		{
			// An entity already Added or Deleted keeps that state; any other state becomes
			// Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
				ChangeTracker.State = EntityStateLocal.Modified;
		
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	
		#region INotifyPropertyChanged Members
	
		private event PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Implemented explicitly, so subscribers must attach through an INotifyPropertyChanged
		/// reference, not through the class itself.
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
	
		#endregion

		[DataMember()]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Because of this lazy creation the getter never returns null, even after the
				// setter was given null or a payload carried no tracker.
				if (_changeTracker == null)
					_changeTracker = new ObjectChangeTracker();
				return _changeTracker;
			}
			set
			{
				_changeTracker = value;
			}
		}
	
		private ObjectChangeTracker _changeTracker;
	
		protected bool IsDeserializing { get; private set; }
	
		[OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
	
		[OnDeserialized()]
		public void OnDeserializedMethod(StreamingContext context)
		{
			// Change tracking is enabled only after the whole object has been read.
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
	
		#endregion

	}
}
