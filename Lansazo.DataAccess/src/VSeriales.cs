/*
 * Serializable entity for one serial record that tracks its own edits. Each setter compares the
 * new value with the current one and, only on a change, stores it and calls OnPropertyChanged,
 * which marks the lazily created ObjectChangeTracker as Modified unless it is Added or Deleted,
 * then raises PropertyChanged. IsReference makes the serializer write a shared instance once and
 * restore it as one object. The deserialization callbacks set IsDeserializing around the load and
 * switch change tracking on afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess;

[DataContract(IsReference = true)]
public class VSeriales : INotifyPropertyChanged, IObjectWithEstate
{
	private int idInventario;

	private string numSerial;

	private decimal? existencia;

	private string tipo;

	private string idTipoReg;

	/// <summary>
	/// Not a DataMember, so subscribers are not serialized and a deserialized copy starts with
	/// none.
	/// </summary>
	private PropertyChangedEventHandler propertyChanged;

	private ObjectChangeTracker changeTracker;

	private bool isDeserializing;

	[DataMember]
	public int IdInventario
	{
		get
		{
			return idInventario;
		}
		set
		{
			if (idInventario != value)
			{
				idInventario = value;
				OnPropertyChanged("IdInventario");
			}
		}
	}

	[DataMember]
	public string NumSerial
	{
		get
		{
			return numSerial;
		}
		set
		{
			// object.Equals accepts null on either side, so assigning null over null raises
			// nothing.
			if (!object.Equals(numSerial, value))
			{
				numSerial = value;
				OnPropertyChanged("NumSerial");
			}
		}
	}

	[DataMember]
	public decimal? Existencia
	{
		get
		{
			return existencia;
		}
		set
		{
			// Lifted comparison: null against 0 counts as a change, null against null does not.
			if (existencia != value)
			{
				existencia = value;
				OnPropertyChanged("Existencia");
			}
		}
	}

	[DataMember]
	public string Tipo
	{
		get
		{
			return tipo;
		}
		set
		{
			if (!object.Equals(tipo, value))
			{
				tipo = value;
				OnPropertyChanged("Tipo");
			}
		}
	}

	[DataMember]
	public string IdTipoReg
	{
		get
		{
			return idTipoReg;
		}
		set
		{
			if (!object.Equals(idTipoReg, value))
			{
				idTipoReg = value;
				OnPropertyChanged("IdTipoReg");
			}
		}
	}

	protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
	{
		// An edit never turns an Added or Deleted entity into Modified.
		if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
		{
			ChangeTracker.State = EntityStateLocal.Modified;
		}
		propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

	[DataMember]
	public ObjectChangeTracker ChangeTracker
	{
		get
		{
			// Created on first read, so readers never see null; assigning null makes the next read
			// supply a fresh tracker.
			return changeTracker ?? (changeTracker = new ObjectChangeTracker());
		}
		set
		{
			changeTracker = value;
		}
	}

	protected bool IsDeserializing
	{
		get
		{
			return isDeserializing;
		}
		private set
		{
			isDeserializing = value;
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
		ChangeTracker.ChangeTrackingEnabled = true;
	}

	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	{
		add
		{
			// Lock-free add: combine the handler into a snapshot and publish it only if the field
			// still holds that snapshot, otherwise retry with the newer value, so concurrent
			// subscriptions are not lost.
			PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
			PropertyChangedEventHandler propertyChangedEventHandler2;
			do
			{
				propertyChangedEventHandler2 = propertyChangedEventHandler;
				PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedEventHandler2, value);
				propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
			}
			while (propertyChangedEventHandler != propertyChangedEventHandler2);
		}
		remove
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
			PropertyChangedEventHandler propertyChangedEventHandler2;
			do
			{
				propertyChangedEventHandler2 = propertyChangedEventHandler;
				PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedEventHandler2, value);
				propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
			}
			while (propertyChangedEventHandler != propertyChangedEventHandler2);
		}
	}
}
