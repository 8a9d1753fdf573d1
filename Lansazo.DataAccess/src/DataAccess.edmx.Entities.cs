/*
 * Defines an entity that holds one row's credit, debit, document, client, account and date values
 * and records its own edit state. Each property setter compares the new value with the stored one.
 * Only when they differ does it call a Changing hook, store the value, call a Changed hook and
 * then OnPropertyChanged, which updates the shared ChangeTracker and raises PropertyChanged. The
 * DataContract serializer reads and writes the same properties plus the ChangeTracker, and its
 * OnDeserializing and OnDeserialized callbacks bracket each read. VIdAbonaComisiones_NoRef holds
 * the same values as plain auto-properties with no attributes, hooks, events or tracking.
 */
using System;
using System.Data.Common;
using System.ComponentModel;

using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	#region Entities

	#region VIdAbonaComisiones

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[DataContract(IsReference = true)]
	public partial class VIdAbonaComisiones: IObjectWithEstate, INotifyPropertyChanged 
	{
		#region Primitive Properties
	
		/// <summary>
		/// Every primitive property below follows this pattern. The setter returns with no side
		/// effect when the value equals the stored one, so assigning the same value again neither
		/// raises PropertyChanged nor marks the tracker Modified.
		/// </summary>
		[DataMember]
		public virtual int IdEncab
		{
			get { return _IdEncab; }
			set
			{
				if (_IdEncab != value)
				{
					// The Changing hook sees the incoming value while the field still holds the
					// old one, so a body written in another part of this partial class can compare
					// both. If no part gives the hook a body, the call does nothing.
					OnIdEncabChanging(value);
					_IdEncab = value;
					// Changed runs after the store and before OnPropertyChanged, so
					// PropertyChanged handlers see any adjustment the Changed hook makes.
					OnIdEncabChanged();
					OnPropertyChanged("IdEncab");
				}
			}
		}
		/// <summary>
		/// Backing field, written in the shown code only through the setter; a direct write would
		/// skip the hooks, the notification and the Modified marking.
		/// </summary>
		private int _IdEncab;
		partial void OnIdEncabChanging(int value);
		partial void OnIdEncabChanged();
	
		[DataMember]
		public virtual int IdDocumento
		{
			get { return _IdDocumento; }
			set
			{
				if (_IdDocumento != value)
				{
					OnIdDocumentoChanging(value);
					_IdDocumento = value;
					OnIdDocumentoChanged();
					OnPropertyChanged("IdDocumento");
				}
			}
		}
		private int _IdDocumento;
		partial void OnIdDocumentoChanging(int value);
		partial void OnIdDocumentoChanged();
	
		[DataMember]
		public virtual Nullable<int> IdAbonaDoc
		{
			get { return _IdAbonaDoc; }
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null versus any
				// number as different. Setting null over null does nothing, while going from null
				// to 0 counts as a change.
				if (_IdAbonaDoc != value)
				{
					OnIdAbonaDocChanging(value);
					_IdAbonaDoc = value;
					OnIdAbonaDocChanged();
					OnPropertyChanged("IdAbonaDoc");
				}
			}
		}
		private Nullable<int> _IdAbonaDoc;
		partial void OnIdAbonaDocChanging(Nullable<int> value);
		partial void OnIdAbonaDocChanged();
	
		[DataMember]
		public virtual decimal Credito
		{
			get { return _Credito; }
			set
			{
				// Decimal comparison ignores scale. With Credito at 1.0m, assigning 1.00m compares
				// equal, so the field keeps 1.0m and no change is reported.
				if (_Credito != value)
				{
					OnCreditoChanging(value);
					_Credito = value;
					OnCreditoChanged();
					OnPropertyChanged("Credito");
				}
			}
		}
		private decimal _Credito;
		partial void OnCreditoChanging(decimal value);
		partial void OnCreditoChanged();
	
		[DataMember]
		public virtual decimal Debito
		{
			get { return _Debito; }
			set
			{
				if (_Debito != value)
				{
					OnDebitoChanging(value);
					_Debito = value;
					OnDebitoChanged();
					OnPropertyChanged("Debito");
				}
			}
		}
		private decimal _Debito;
		partial void OnDebitoChanging(decimal value);
		partial void OnDebitoChanged();
	
		[DataMember]
		public virtual string CodDocumento
		{
			get { return _CodDocumento; }
			set
			{
				// String != compares contents, not references, so an equal string from elsewhere
				// is not a change; null versus any string is.
				if (_CodDocumento != value)
				{
					OnCodDocumentoChanging(value);
					_CodDocumento = value;
					OnCodDocumentoChanged();
					OnPropertyChanged("CodDocumento");
				}
			}
		}
		private string _CodDocumento;
		partial void OnCodDocumentoChanging(string value);
		partial void OnCodDocumentoChanged();
	
		[DataMember]
		public virtual string IdPrefijo
		{
			get { return _IdPrefijo; }
			set
			{
				if (_IdPrefijo != value)
				{
					OnIdPrefijoChanging(value);
					_IdPrefijo = value;
					OnIdPrefijoChanged();
					OnPropertyChanged("IdPrefijo");
				}
			}
		}
		private string _IdPrefijo;
		partial void OnIdPrefijoChanging(string value);
		partial void OnIdPrefijoChanged();
	
		[DataMember]
		public virtual int NumDocumento
		{
			get { return _NumDocumento; }
			set
			{
				if (_NumDocumento != value)
				{
					OnNumDocumentoChanging(value);
					_NumDocumento = value;
					OnNumDocumentoChanged();
					OnPropertyChanged("NumDocumento");
				}
			}
		}
		private int _NumDocumento;
		partial void OnNumDocumentoChanging(int value);
		partial void OnNumDocumentoChanged();
	
		[DataMember]
		public virtual string DocReferencia
		{
			get { return _DocReferencia; }
			set
			{
				if (_DocReferencia != value)
				{
					OnDocReferenciaChanging(value);
					_DocReferencia = value;
					OnDocReferenciaChanged();
					OnPropertyChanged("DocReferencia");
				}
			}
		}
		private string _DocReferencia;
		partial void OnDocReferenciaChanging(string value);
		partial void OnDocReferenciaChanged();
	
		[DataMember]
		public virtual Nullable<int> IdMoneda
		{
			get { return _IdMoneda; }
			set
			{
				if (_IdMoneda != value)
				{
					OnIdMonedaChanging(value);
					_IdMoneda = value;
					OnIdMonedaChanged();
					OnPropertyChanged("IdMoneda");
				}
			}
		}
		private Nullable<int> _IdMoneda;
		partial void OnIdMonedaChanging(Nullable<int> value);
		partial void OnIdMonedaChanged();
	
		[DataMember]
		public virtual int IdCliente
		{
			get { return _IdCliente; }
			set
			{
				if (_IdCliente != value)
				{
					OnIdClienteChanging(value);
					_IdCliente = value;
					OnIdClienteChanged();
					OnPropertyChanged("IdCliente");
				}
			}
		}
		private int _IdCliente;
		partial void OnIdClienteChanging(int value);
		partial void OnIdClienteChanged();
	
		[DataMember]
		public virtual string Descripcion
		{
			get { return _Descripcion; }
			set
			{
				if (_Descripcion != value)
				{
					OnDescripcionChanging(value);
					_Descripcion = value;
					OnDescripcionChanged();
					OnPropertyChanged("Descripcion");
				}
			}
		}
		private string _Descripcion;
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
	
		[DataMember]
		public virtual int IdCuenta
		{
			get { return _IdCuenta; }
			set
			{
				if (_IdCuenta != value)
				{
					OnIdCuentaChanging(value);
					_IdCuenta = value;
					OnIdCuentaChanged();
					OnPropertyChanged("IdCuenta");
				}
			}
		}
		private int _IdCuenta;
		partial void OnIdCuentaChanging(int value);
		partial void OnIdCuentaChanged();
	
		[DataMember]
		public virtual Nullable<System.DateTime> Fecha
		{
			get { return _Fecha; }
			set
			{
				// Nullable DateTime equality compares ticks and not Kind. The same date at another
				// time of day is a change; the same ticks with a different Kind is not.
				if (_Fecha != value)
				{
					OnFechaChanging(value);
					_Fecha = value;
					OnFechaChanged();
					OnPropertyChanged("Fecha");
				}
			}
		}
		private Nullable<System.DateTime> _Fecha;
		partial void OnFechaChanging(Nullable<System.DateTime> value);
		partial void OnFechaChanged();
	
		[DataMember]
		public virtual string DescripcionAbona
		{
			get { return _DescripcionAbona; }
			set
			{
				if (_DescripcionAbona != value)
				{
					OnDescripcionAbonaChanging(value);
					_DescripcionAbona = value;
					OnDescripcionAbonaChanged();
					OnPropertyChanged("DescripcionAbona");
				}
			}
		}
		private string _DescripcionAbona;
		partial void OnDescripcionAbonaChanging(string value);
		partial void OnDescripcionAbonaChanged();
	
		[DataMember]
		public virtual Nullable<decimal> PropIva
		{
			get { return _PropIva; }
			set
			{
				// The lifted comparison uses decimal equality, so here too a value differing only
				// in scale, such as 0.19m versus 0.190m, is not stored.
				if (_PropIva != value)
				{
					OnPropIvaChanging(value);
					_PropIva = value;
					OnPropIvaChanged();
					OnPropertyChanged("PropIva");
				}
			}
		}
		private Nullable<decimal> _PropIva;
		partial void OnPropIvaChanging(Nullable<decimal> value);
		partial void OnPropIvaChanged();
	
		[DataMember]
		public virtual Nullable<int> FactorInv
		{
			get { return _FactorInv; }
			set
			{
				if (_FactorInv != value)
				{
					OnFactorInvChanging(value);
					_FactorInv = value;
					OnFactorInvChanged();
					OnPropertyChanged("FactorInv");
				}
			}
		}
		private Nullable<int> _FactorInv;
		partial void OnFactorInvChanging(Nullable<int> value);
		partial void OnFactorInvChanged();
	
		[DataMember]
		public virtual int IdDocumentoAbona
		{
			get { return _IdDocumentoAbona; }
			set
			{
				if (_IdDocumentoAbona != value)
				{
					OnIdDocumentoAbonaChanging(value);
					_IdDocumentoAbona = value;
					OnIdDocumentoAbonaChanged();
					OnPropertyChanged("IdDocumentoAbona");
				}
			}
		}
		private int _IdDocumentoAbona;
		partial void OnIdDocumentoAbonaChanging(int value);
		partial void OnIdDocumentoAbonaChanged();
	
		[DataMember]
		public virtual int FactorSaldo
		{
			get { return _FactorSaldo; }
			set
			{
				if (_FactorSaldo != value)
				{
					OnFactorSaldoChanging(value);
					_FactorSaldo = value;
					OnFactorSaldoChanged();
					OnPropertyChanged("FactorSaldo");
				}
			}
		}
		private int _FactorSaldo;
		partial void OnFactorSaldoChanging(int value);
		partial void OnFactorSaldoChanged();
	
		[DataMember]
		public virtual Nullable<int> DiasMora
		{
			get { return _DiasMora; }
			set
			{
				if (_DiasMora != value)
				{
					OnDiasMoraChanging(value);
					_DiasMora = value;
					OnDiasMoraChanged();
					OnPropertyChanged("DiasMora");
				}
			}
		}
		private Nullable<int> _DiasMora;
		partial void OnDiasMoraChanging(Nullable<int> value);
		partial void OnDiasMoraChanged();
	
		[DataMember]
		public virtual string PrefijoAbona
		{
			get { return _PrefijoAbona; }
			set
			{
				if (_PrefijoAbona != value)
				{
					OnPrefijoAbonaChanging(value);
					_PrefijoAbona = value;
					OnPrefijoAbonaChanged();
					OnPropertyChanged("PrefijoAbona");
				}
			}
		}
		private string _PrefijoAbona;
		partial void OnPrefijoAbonaChanging(string value);
		partial void OnPrefijoAbonaChanged();
	
		[DataMember]
		public virtual int NumDocAbona
		{
			get { return _NumDocAbona; }
			set
			{
				if (_NumDocAbona != value)
				{
					OnNumDocAbonaChanging(value);
					_NumDocAbona = value;
					OnNumDocAbonaChanged();
					OnPropertyChanged("NumDocAbona");
				}
			}
		}
		private int _NumDocAbona;
		partial void OnNumDocAbonaChanging(int value);
		partial void OnNumDocAbonaChanged();

		#endregion
	
		#region Complex Properties

		#endregion
	
		#region Extended Properties
	
		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Every setter calls this with the property name passed explicitly; CallerMemberName fills
		/// the name only when a member calls it with no argument. It runs after the field is
		/// stored, so listeners read the new value.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Any property change marks the tracker Modified, except when the state is Detached,
			// Added or Deleted: a detached row does not start being tracked, an added row stays an
			// insert, and a deleted row is not brought back as a modification. OnPropertyChanged also runs during deserialization,
			// so setting members on the wire leaves the state Modified until OnDeserializedMethod
			// resets it.
			if (this.ChangeTracker.State != EntityStateLocal.Detached && this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
			{
				// Any state not excluded above, such as Unchanged, becomes Modified, and a
				// repeated edit leaves Modified as it is.
				this.ChangeTracker.State = EntityStateLocal.Modified;    
			}

			// The tracker is updated before listeners run, so a handler that reads
			// ChangeTracker.State already sees the new state.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// This is an explicit interface implementation, so code must subscribe through an
		/// INotifyPropertyChanged reference; the class has no public PropertyChanged event of its
		/// own.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		/// <summary>
		/// Private event holding the combined handlers; it is null while no handler is attached,
		/// which is why OnPropertyChanged checks it before invoking.
		/// </summary>
		private event PropertyChangedEventHandler _propertyChanged;

		#endregion //INotifyPropertyChanged Members

		#region IObjectWithChangeTracker Members
		
        /// <summary>
        /// The tracker is serialized with the entity, so its state travels with it, but
        /// OnDeserializedMethod overwrites that state once a read finishes.
        /// </summary>
        [DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			// The tracker is created lazily on first read, so this getter does not return null,
			// even after the setter was given null. A new tracker's starting state comes from
			// ObjectChangeTracker.
			get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
			// Replacing the tracker moves all later state changes to the new instance; the
			// previous one is no longer updated by this entity.
			set { _changeTracker = value; }
		}
		private ObjectChangeTracker _changeTracker;

		#endregion

		#region DataContract Serializer Hookups

		/// <summary>
		/// True only between the OnDeserializing and OnDeserialized callbacks of one read; the
		/// private setter keeps other code from changing it.
		/// </summary>
		protected bool IsDeserializing {
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}
        private bool _isDeserializing;

        /// <summary>
        /// The serializer calls this before it assigns any member of the entity.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after every member, including ChangeTracker, has been
        /// assigned.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
		    // This runs last, so it overrides both the state left by the setters and the state
		    // that arrived in the serialized ChangeTracker; every freshly read entity starts
		    // Unchanged.
		    ChangeTracker.State = EntityStateLocal.Unchanged;
        }
        
		#endregion	
	}

	#endregion
        
	#region Complex Types
	
	#endregion

	#endregion

    #region No Ref / No Tracking Entities

    #region VIdAbonaComisiones_NoRef
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class VIdAbonaComisiones_NoRef
    {
        #region Primitive Properties
    
		/// <summary>
		/// Same names and types as VIdAbonaComisiones, but as plain auto-properties with no
		/// equality check, hooks, notification or tracker, so setting a value here has no side
		/// effect.
		/// </summary>
		public int IdEncab
		{
		    get;
		    set;
		}
    
		public int IdDocumento
		{
		    get;
		    set;
		}
    
		/// <summary>
		/// Nullable members stay nullable here, so a value moved between the two classes keeps null
		/// without conversion.
		/// </summary>
		public Nullable<int> IdAbonaDoc
		{
		    get;
		    set;
		}
    
		public decimal Credito
		{
		    get;
		    set;
		}
    
		public decimal Debito
		{
		    get;
		    set;
		}
    
		public string CodDocumento
		{
		    get;
		    set;
		}
    
		public string IdPrefijo
		{
		    get;
		    set;
		}
    
		public int NumDocumento
		{
		    get;
		    set;
		}
    
		public string DocReferencia
		{
		    get;
		    set;
		}
    
		public Nullable<int> IdMoneda
		{
		    get;
		    set;
		}
    
		public int IdCliente
		{
		    get;
		    set;
		}
    
		public string Descripcion
		{
		    get;
		    set;
		}
    
		public int IdCuenta
		{
		    get;
		    set;
		}
    
		public Nullable<System.DateTime> Fecha
		{
		    get;
		    set;
		}
    
		public string DescripcionAbona
		{
		    get;
		    set;
		}
    
		public Nullable<decimal> PropIva
		{
		    get;
		    set;
		}
    
		public Nullable<int> FactorInv
		{
		    get;
		    set;
		}
    
		/// <summary>
		/// Non-nullable ints such as this one default to 0 when never set; nothing distinguishes
		/// unset from an explicit 0.
		/// </summary>
		public int IdDocumentoAbona
		{
		    get;
		    set;
		}
    
		public int FactorSaldo
		{
		    get;
		    set;
		}
    
		public Nullable<int> DiasMora
		{
		    get;
		    set;
		}
    
		public string PrefijoAbona
		{
		    get;
		    set;
		}
    
		public int NumDocAbona
		{
		    get;
		    set;
		}

        #endregion
    
        #region Complex Properties

        #endregion
    }
    
    #endregion

    #endregion

}
