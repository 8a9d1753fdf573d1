/*
 * Holds the seven values IdCliente through Saldo as a serializable object that records its own
 * edits. Each property setter compares the new value with the stored one. Only when they differ
 * does it store the value and call OnPropertyChanged, which updates the shared ChangeTracker state
 * and then raises PropertyChanged. The deserialization callbacks switch tracking on once a
 * serialized copy has been rebuilt. VSesionesSaldos_NoRef carries the same seven values as plain
 * auto-properties with no tracking or notification.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference=true makes DataContractSerializer keep object identity, so one instance
	/// referenced twice in a graph is written once and restored as a single object.
	/// </summary>
	[DataContract(IsReference=true)]
	public class VSesionesSaldos: IObjectWithEstate, INotifyPropertyChanged
	{


		public VSesionesSaldos()
		{
		}

#region Properties


		[DataMember]
		public int IdCliente
		{
			get { return _idCliente; }
			set
			{
				// Assigning the current value returns here without notifying or touching
				// ChangeTracker, so re-setting IdCliente to what it already holds leaves the
				// object's state as it was.
				if (_idCliente != value)
				{
					_idCliente = value;
					this.OnPropertyChanged("IdCliente");
				}
			}
		}
		private int _idCliente = 0;


		[DataMember]
		public string NomTercero
		{
			get { return _nomTercero; }
			set
			{
				if (_nomTercero != value)
				{
					_nomTercero = value;
					this.OnPropertyChanged("NomTercero");
				}
			}
		}
		private string _nomTercero = null;


		[DataMember]
		public int IdInventario
		{
			get { return _idInventario; }
			set
			{
				if (_idInventario != value)
				{
					_idInventario = value;
					this.OnPropertyChanged("IdInventario");
				}
			}
		}
		private int _idInventario = 0;


		[DataMember]
		public int IdEncabMov
		{
			get { return _idEncabMov; }
			set
			{
				if (_idEncabMov != value)
				{
					_idEncabMov = value;
					this.OnPropertyChanged("IdEncabMov");
				}
			}
		}
		private int _idEncabMov = 0;


		[DataMember]
		public string Descripcion
		{
			get { return _descripcion; }
			set
			{
				if (_descripcion != value)
				{
					_descripcion = value;
					this.OnPropertyChanged("Descripcion");
				}
			}
		}
		private string _descripcion = null;


		[DataMember]
		public decimal? CantidadBase
		{
			get { return _cantidadBase; }
			set
			{
				// Comparing decimal? values treats null and null as equal, but null and 0 as
				// different, so setting CantidadBase from null to 0 marks the object Modified.
				if (_cantidadBase != value)
				{
					_cantidadBase = value;
					this.OnPropertyChanged("CantidadBase");
				}
			}
		}
		private decimal? _cantidadBase = null;


		[DataMember]
		public decimal? Saldo
		{
			get { return _saldo; }
			set
			{
				if (_saldo != value)
				{
					_saldo = value;
					this.OnPropertyChanged("Saldo");
				}
			}
		}
		private decimal? _saldo = null;

#endregion

#region INotifyPropertyChanged Members

		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{ 
			// Added and Deleted are left alone so that a new or removed object is not turned into
			// an update; any other state becomes Modified on the first real change.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
				ChangeTracker.State = EntityStateLocal.Modified;
			// Copying the delegate to a local first means a handler removed on another thread
			// after the null check cannot make the invoke run on null.
			PropertyChangedEventHandler changed = _propertyChanged;
			if (changed != null)
				changed(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Explicit implementation, so handlers can attach only through an INotifyPropertyChanged
		/// reference, not through a VSesionesSaldos variable.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;
#endregion

#region ObjectChangeTracker Members

		ObjectChangeTracker _changeTracker = null;
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Created on first read, so callers never get null here, even after assigning null
				// through the setter.
				if (_changeTracker == null)
					_changeTracker = new ObjectChangeTracker();
				return _changeTracker;
			}
			set { _changeTracker = value; }
		}

	  bool _isDeserializing = false;
	  protected bool IsDeserializing
	  {
		  get { return _isDeserializing; }
		  private set { _isDeserializing = value; }
	  }

	  [System.Runtime.Serialization.OnDeserializing]
	  public void OnDeserializingMethod(StreamingContext context)
	  {
		  this.IsDeserializing = true;
	  }

	  [System.Runtime.Serialization.OnDeserialized]
	  public void OnDeserializedMethod(StreamingContext context)
	  {
		  this.IsDeserializing = false;
		  // Reading ChangeTracker here creates a tracker if the serialized data held none, so the
		  // enable call always has an object to act on.
		  ChangeTracker.ChangeTrackingEnabled = true;
	  }

#endregion
	}

    /// <summary>
    /// Has no attributes and no change logic, so setting these properties neither raises events nor
    /// records any state.
    /// </summary>
    public class VSesionesSaldos_NoRef
    {
        #region Properties

        public int IdCliente { get; set; }
        public string NomTercero { get; set; }
        public int IdInventario { get; set; }
        public int IdEncabMov { get; set; }
        public string Descripcion { get; set; }
        public Nullable<decimal> CantidadBase { get; set; }
        public Nullable<decimal> Saldo { get; set; }

        #endregion
    }
}
