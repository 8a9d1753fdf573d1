/*
 * Defines a serializable row holding ledger data: account, third party, document, amount and date,
 * a second set of the same fields prefixed H_, a nullable Match flag, and a Detalles collection of
 * rows of the same type. Each scalar setter returns early when the value is unchanged; otherwise
 * it stores the value and calls OnPropertyChanged. OnPropertyChanged marks the shared
 * ObjectChangeTracker Modified, unless the state is Added or Deleted, and then raises
 * PropertyChanged. Adding rows to Detalles stamps each one's IdAgrup with this row's IdMovCont,
 * and removing rows clears it. The deserialization callbacks turn that stamping off while the
 * serializer fills the object.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference=true makes the serializer preserve object identity, so a row reached through
	/// several Detalles collections, or through a cycle, is written once and restored as one
	/// instance.
	/// </summary>
	[DataContract(IsReference=true)]
	public class VContablesConcil : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Nullable fields read as null until set; the plain int fields default to 0.
		/// </summary>
		private System.Nullable<int> _IdConcil;
		private System.Nullable<System.DateTime> _Fecha;
		private System.Nullable<decimal> _Valor;
		private string _CodCuenta;
		private string _NomCuenta;
		private string _Tercero;
		private string _DocCompleto;
		private System.Nullable<int> _IdAgrup;
		private System.Nullable<int> _IdEncabCont;
		private int _IdMovCont;
		private System.Nullable<bool> _Match;
		private int _IdCliente;
		private int _IdCuenta;
		private int _IdEncab;
		private int _IdDocumento;
		private string _DocReferencia;
		private System.Nullable<int> _H_IdCuenta;
		private System.Nullable<int> _H_IdCliente;
		private string _H_DocReferencia;
		private System.Nullable<decimal> _H_Valor;
		private string _H_Tercero;
		private string _H_CodCuenta;
		private string _H_NomCuenta;

		/// <summary>
		/// Stays null until the Detalles getter or setter is first used.
		/// </summary>
		private TrackableCollection<VContablesConcil> _Detalles;
		/// <summary>
		/// Created on first read of ChangeTracker.
		/// </summary>
		private ObjectChangeTracker _ChangeTracker;

		[DataMember]
		public System.Nullable<int> IdConcil
		{
			get
			{
				return _IdConcil;
			}
			set
			{
				// The lifted == on Nullable treats null == null as true, so assigning null twice,
				// or 5 after 5, neither marks the row Modified nor raises the event.
				if (_IdConcil == value) return;
				_IdConcil = value;
                OnPropertyChanged("IdConcil");
			}
		}

		[DataMember]
		public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return _Fecha;
			}
			set
			{
				if (_Fecha == value) return;
				_Fecha = value;
                OnPropertyChanged("Fecha");
			}
		}

		[DataMember]
		public System.Nullable<decimal> Valor
		{
			get
			{
				return _Valor;
			}
			set
			{
				if (_Valor == value) return;
				_Valor = value;
                OnPropertyChanged("Valor");
			}
		}

		[DataMember]
		public string CodCuenta
		{
			get
			{
				return _CodCuenta;
			}
			set
			{
				// String == compares text, so a different string instance with the same characters
				// counts as no change.
				if (_CodCuenta == value) return;
				_CodCuenta = value;
                OnPropertyChanged("CodCuenta");
			}
		}

		[DataMember]
		public string NomCuenta
		{
			get
			{
				return _NomCuenta;
			}
			set
			{
				if (_NomCuenta == value) return;
				_NomCuenta = value;
                OnPropertyChanged("NomCuenta");
			}
		}

		[DataMember]
		public string Tercero
		{
			get
			{
				return _Tercero;
			}
			set
			{
				if (_Tercero == value) return;
				_Tercero = value;
                OnPropertyChanged("Tercero");
			}
		}

		[DataMember]
		public string DocCompleto
		{
			get
			{
				return _DocCompleto;
			}
			set
			{
				if (_DocCompleto == value) return;
				_DocCompleto = value;
                OnPropertyChanged("DocCompleto");
			}
		}

		[DataMember]
		public System.Nullable<int> IdAgrup
		{
			get
			{
				return _IdAgrup;
			}
			set
			{
				if (_IdAgrup == value) return;
				_IdAgrup = value;
                OnPropertyChanged("IdAgrup");
			}
		}

		[DataMember]
		public System.Nullable<int> IdEncabCont
		{
			get
			{
				return _IdEncabCont;
			}
			set
			{
				if (_IdEncabCont == value) return;
				_IdEncabCont = value;
                OnPropertyChanged("IdEncabCont");
			}
		}

		[DataMember]
		public int IdMovCont
		{
			get
			{
				return _IdMovCont;
			}
			set
			{
				// This value is copied into IdAgrup only when a child is added to Detalles;
				// changing it later leaves existing children's IdAgrup as it was.
				if (_IdMovCont == value) return;
				_IdMovCont = value;
                OnPropertyChanged("IdMovCont");
			}
		}

		[DataMember]
		public System.Nullable<bool> Match
		{
			get
			{
				return _Match;
			}
			set
			{
				// Three states are possible: true, false and null, where null means not set.
				if (_Match == value) return;
				_Match = value;
                OnPropertyChanged("Match");
			}
		}

		[DataMember]
		public int IdCliente
		{
			get
			{
				return _IdCliente;
			}
			set
			{
				if (_IdCliente == value) return;
				_IdCliente = value;
                OnPropertyChanged("IdCliente");
			}
		}

		[DataMember]
		public int IdCuenta
		{
			get
			{
				return _IdCuenta;
			}
			set
			{
				if (_IdCuenta == value) return;
				_IdCuenta = value;
                OnPropertyChanged("IdCuenta");
			}
		}

		[DataMember]
		public int IdEncab
		{
			get
			{
				return _IdEncab;
			}
			set
			{
				if (_IdEncab == value) return;
				_IdEncab = value;
                OnPropertyChanged("IdEncab");
			}
		}

		[DataMember]
		public int IdDocumento
		{
			get
			{
				return _IdDocumento;
			}
			set
			{
				if (_IdDocumento == value) return;
				_IdDocumento = value;
                OnPropertyChanged("IdDocumento");
			}
		}

		[DataMember]
		public string DocReferencia
		{
			get
			{
				return _DocReferencia;
			}
			set
			{
				if (_DocReferencia == value) return;
				_DocReferencia = value;
                OnPropertyChanged("DocReferencia");
			}
		}

		[DataMember]
		public System.Nullable<int> H_IdCuenta
		{
			get
			{
				return _H_IdCuenta;
			}
			set
			{
				if (_H_IdCuenta == value) return;
				_H_IdCuenta = value;
                OnPropertyChanged("H_IdCuenta");
			}
		}

		[DataMember]
		public System.Nullable<int> H_IdCliente
		{
			get
			{
				return _H_IdCliente;
			}
			set
			{
				if (_H_IdCliente == value) return;
				_H_IdCliente = value;
                OnPropertyChanged("H_IdCliente");
			}
		}

		[DataMember]
		public string H_DocReferencia
		{
			get
			{
				return _H_DocReferencia;
			}
			set
			{
				if (_H_DocReferencia == value) return;
				_H_DocReferencia = value;
                OnPropertyChanged("H_DocReferencia");
			}
		}

		[DataMember]
		public System.Nullable<decimal> H_Valor
		{
			get
			{
				return _H_Valor;
			}
			set
			{
				if (_H_Valor == value) return;
				_H_Valor = value;
                OnPropertyChanged("H_Valor");
			}
		}

		[DataMember]
		public string H_Tercero
		{
			get
			{
				return _H_Tercero;
			}
			set
			{
				if (_H_Tercero == value) return;
				_H_Tercero = value;
                OnPropertyChanged("H_Tercero");
			}
		}

		[DataMember]
		public string H_CodCuenta
		{
			get
			{
				return _H_CodCuenta;
			}
			set
			{
				if (_H_CodCuenta == value) return;
				_H_CodCuenta = value;
                OnPropertyChanged("H_CodCuenta");
			}
		}

		[DataMember]
		public string H_NomCuenta
		{
			get
			{
				return _H_NomCuenta;
			}
			set
			{
				if (_H_NomCuenta == value) return;
				_H_NomCuenta = value;
                OnPropertyChanged("H_NomCuenta");
			}
		}


		[DataMember]
		public TrackableCollection<VContablesConcil> Detalles
		{
			get
			{
				// Lazy creation means the getter never returns null, and the handler is attached
				// once per collection it creates.
				if (_Detalles == null)
				{
					_Detalles = new TrackableCollection<VContablesConcil>();
					_Detalles.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(OnDetallesCollectionChanged);
				}
				return _Detalles;
			}
			set
			{
				// Reassigning the same instance returns here, so the handler is never attached
				// twice to one collection.
				if (Object.ReferenceEquals(_Detalles, value)) return;

				if (_Detalles != null)
				{
					// Detaching from the old collection stops its later changes from rewriting
					// IdAgrup. A new delegate works here because delegates compare equal by target
					// and method.
					_Detalles.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(OnDetallesCollectionChanged);
				}
				_Detalles = value;
				if (_Detalles != null)
				{
					_Detalles.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(OnDetallesCollectionChanged);
				}
                // Listeners receive the name "VContablesConcil_1" for this property. Items already
                // inside the assigned collection keep their IdAgrup; only adds and removes made
                // after this point reach the handler.
                OnPropertyChanged("VContablesConcil_1");
			}
		}


		/// <summary>
		/// Notifies listeners that a property value has changed.
		/// </summary>
		/// <param name="propertyName">Name of the property used to notify listeners.  This
		/// value is optional and can be provided automatically when invoked from compilers
		/// that support <see cref="System.Runtime.CompilerServices.CallerMemberNameAttribute"/>.</param>
		protected void OnPropertyChanged(
			[System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
		{
			// Unchanged rows become Modified, while Added and Deleted states stay as they are.
			// This step runs even when no one listens, and reading ChangeTracker creates the
			// tracker if it is null.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			// Returns when no handler is attached.
			if (this._propertyChanged == null) return;
			this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Explicit implementation: handlers can be attached only through a reference typed as
		/// INotifyPropertyChanged, and they are stored in the private event below.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;
		
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_ChangeTracker == null)
				{
					_ChangeTracker = new ObjectChangeTracker();
				}
				return _ChangeTracker;
			}
			set
			{
				// Replaces the tracker without checks; assigning null makes the getter create a
				// new tracker on the next read.
				_ChangeTracker = value;
			}
		}
		/// <summary>
		/// Called when the object is deserializing from the buffer
		/// </summary>
		/// <param name="context"></param>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// Set before any members are filled, so the Detalles handler ignores the items the
			// serializer adds and their deserialized IdAgrup values are kept.
			IsDeserializing = true;
		}
		/// <summary>
		/// Called when the object has been deserialized from the buffer
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on only after every member has been restored.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// False for objects built by a constructor, because no deserialization callback has run on
		/// them.
		/// </summary>
		protected bool IsDeserializing { get; private set; }

		private void OnDetallesCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// While the object is being deserialized, collection changes leave IdAgrup untouched.
			if (IsDeserializing) return;
			if (e.NewItems != null)
			{
				// Example: if the parent's IdMovCont is 42, an added child gets IdAgrup = 42
				// through its own setter, which also marks the child Modified. A replace event
				// stamps the new items before it clears the old ones, so an item present in both
				// lists ends with null.
				foreach (VContablesConcil item in e.NewItems)
					item.IdAgrup = IdMovCont;
			}
			if (e.OldItems != null)
			{
				foreach (VContablesConcil item in e.OldItems)
					item.IdAgrup = null;
			}
		}
	}
}
