/*
 * Holds one row of inventory-item data as a WCF data-contract entity: item codes and names, stock
 * limits, tax settings, grouping ids, display-name strings and Sist_-prefixed user, operation and
 * timestamp fields. Every property setter follows the same path. It compares the new value with
 * its backing field, stores it only when it differs, and then calls OnPropertyChanged. That call
 * marks the lazily created ObjectChangeTracker as Modified, unless the entity is already Added or
 * Deleted, and then notifies PropertyChanged subscribers. Serialization callbacks bracket
 * deserialization with the IsDeserializing flag and turn change tracking on once the object graph
 * is complete. IsReference=true makes the serializer keep object identity, so an instance shared
 * within one graph is written once and referenced elsewhere.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	
	[DataContract(IsReference=true)]
	public partial class Audit_Inventarios : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// These private backing fields are reached from outside only through their properties. The
		/// empty constructor leaves them at CLR defaults: 0 for the numeric types, false for the
		/// bools, null for strings and every Nullable&lt;T&gt;, and DateTime.MinValue for
		/// _sist_Fecha.
		/// </summary>
		private int _idAudit_Inv;
		
		private int _idInventario;
		
		private string _codInventario;
		
		private string _codigoBarras;
		
		private string _nomInventario;
		
		private bool _esActivo;
		
		private bool _esEspecial;
		
		private Nullable<decimal> _cantMaxima;
		
		private Nullable<decimal> _cantMinima;
		
		private Nullable<decimal> _puntoReorden;
		
		private int _idUnidad;
		
		private decimal _valorIva;
		
		private Nullable<int> _idAgrup1;
		
		private Nullable<int> _idAgrup2;
		
		private string _observacion;
		
		private Nullable<int> _idContab;
		
		private int _idTipoInv;
		
		private bool _esFactSinExistencia;
		
		private bool _esIvaAlCosto;
		
		private Nullable<decimal> _valorImptoConsumo;
		
		private Nullable<decimal> _valorUtilidadEst;
		
		private Nullable<int> _idContCosto;
		
		private bool _esSerialRequerido;
		
		private Nullable<short> _tipoVentaKit;
		
		/// <summary>
		/// The Sist_ fields hold a processed flag, an operation code, a user id and name, and a
		/// timestamp. Nothing in this class fills them from the clock or a user context, so the
		/// code that builds the instance must set them.
		/// </summary>
		private bool _sist_EsProcesado;
		
		private int _sist_TipoOperacion;
		
		private int _sist_IdUsuario;
		
		private string _sist_NomUsuario;
		
		private System.DateTime _sist_Fecha;
		
		/// <summary>
		/// The AdNom strings are stored as given. No code in this class derives them from the
		/// matching Id fields or keeps them in step with those fields.
		/// </summary>
		private string _adNomUnidad;
		
		private string _adNomAgrup1;
		
		private string _adNomAgrup2;
		
		private string _adNomContab;
		
		private string _adNomTipoInv;
		
		private string _adNomContCosto;
		
		private short _esFactorMov;
		
		private Nullable<int> _idRecursoPOS;
		
		private int _idClasifImpto;
		
		private bool _esImptoNalCons;
		
		private short _tipoImptoConsumo;
		
		private bool _esIvaIncluido;
		
		private Nullable<int> _idUnidad1;
		
		private Nullable<bool> _esKitConSerial;
		
		private Nullable<System.DateTime> _fechaCreacion;
		
		private Nullable<System.DateTime> _fechaUltModificacion;
		
		private Nullable<decimal> _factorEscala;
		
		private Nullable<decimal> _factorEscala1;
		
		private string _adNomRecursoPOS;
		
		private string _adNomClasifImpto;
		
		private string _adNomUnidad1;
		
		private Nullable<int> _idProdAgrup1;
		
		private Nullable<int> _idProdAgrup2;
		
		private bool _esNoBalanza;
		
		private string _adNomProdAgrup1;
		
		private string _adNomProdAgrup2;
		
		private Nullable<decimal> _cantDim1;
		
		private Nullable<decimal> _cantDim2;
		
		private Nullable<decimal> _cantDim3;
		
		private bool _esPuntosAcumulados;
		
		private Nullable<decimal> _puntosAcumuladosValor;
		
		private Nullable<decimal> _puntosAcumuladosPuntos;
		
		private bool _esPuntosRedimir;
		
		private Nullable<decimal> _puntosRedimir;
		
		/// <summary>
		/// Holds the combined multicast delegate for PropertyChanged. Only the compare-and-swap
		/// loops in PropertyChangedInternal write it, and OnPropertyChanged reads it.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// Stays null until ChangeTracker is first read. It can also be replaced wholesale, either
		/// by the ChangeTracker setter or by deserialization, because ChangeTracker is a
		/// DataMember.
		/// </summary>
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// Backs IsDeserializing. It is true only between the OnDeserializing and OnDeserialized
		/// callbacks at the end of the class.
		/// </summary>
		private bool _isDeserializing;
		
		/// <summary>
		/// Does no work. The tracker and event list are created on demand, so a new instance has no
		/// tracker until something reads ChangeTracker.
		/// </summary>
		public Audit_Inventarios()
		{
		}
		
		/// <summary>
		/// Because DataMember sits on the property, the data-contract serializer reads and writes
		/// the value through this getter and setter rather than the field. Deserializing therefore
		/// runs the setter logic below.
		/// </summary>
		[DataMember()]
		public int IdAudit_Inv
		{
			get
			{
				return this._idAudit_Inv;
			}
			set
			{
				// This equality guard makes a repeated assignment a no-op. For example, setting 5
				// when the field already holds 5 neither changes the tracker state nor raises
				// PropertyChanged.
				if ((this._idAudit_Inv != value))
				{
					this._idAudit_Inv = value;
					this.OnPropertyChanged("IdAudit_Inv");
				}
			}
		}
		
		[DataMember()]
		public int IdInventario
		{
			get
			{
				return this._idInventario;
			}
			set
			{
				if ((this._idInventario != value))
				{
					this._idInventario = value;
					this.OnPropertyChanged("IdInventario");
				}
			}
		}
		
		[DataMember()]
		public string CodInventario
		{
			get
			{
				return this._codInventario;
			}
			set
			{
				// The string != operator compares contents ordinally, not references. Assigning a
				// new string with the same characters raises nothing, but going from null to ""
				// counts as a change and raises the event.
				if ((this._codInventario != value))
				{
					this._codInventario = value;
					this.OnPropertyChanged("CodInventario");
				}
			}
		}
		
		[DataMember()]
		public string CodigoBarras
		{
			get
			{
				return this._codigoBarras;
			}
			set
			{
				if ((this._codigoBarras != value))
				{
					this._codigoBarras = value;
					this.OnPropertyChanged("CodigoBarras");
				}
			}
		}
		
		[DataMember()]
		public string NomInventario
		{
			get
			{
				return this._nomInventario;
			}
			set
			{
				if ((this._nomInventario != value))
				{
					this._nomInventario = value;
					this.OnPropertyChanged("NomInventario");
				}
			}
		}
		
		[DataMember()]
		public bool EsActivo
		{
			get
			{
				return this._esActivo;
			}
			set
			{
				if ((this._esActivo != value))
				{
					this._esActivo = value;
					this.OnPropertyChanged("EsActivo");
				}
			}
		}
		
		[DataMember()]
		public bool EsEspecial
		{
			get
			{
				return this._esEspecial;
			}
			set
			{
				if ((this._esEspecial != value))
				{
					this._esEspecial = value;
					this.OnPropertyChanged("EsEspecial");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> CantMaxima
		{
			get
			{
				return this._cantMaxima;
			}
			set
			{
				// The lifted != on Nullable<decimal> treats two nulls as equal and null as
				// different from any value. Null to null is silent, while null to 0 or 0 to null
				// marks the entity modified.
				if ((this._cantMaxima != value))
				{
					this._cantMaxima = value;
					this.OnPropertyChanged("CantMaxima");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> CantMinima
		{
			get
			{
				return this._cantMinima;
			}
			set
			{
				if ((this._cantMinima != value))
				{
					this._cantMinima = value;
					this.OnPropertyChanged("CantMinima");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> PuntoReorden
		{
			get
			{
				return this._puntoReorden;
			}
			set
			{
				if ((this._puntoReorden != value))
				{
					this._puntoReorden = value;
					this.OnPropertyChanged("PuntoReorden");
				}
			}
		}
		
		[DataMember()]
		public int IdUnidad
		{
			get
			{
				return this._idUnidad;
			}
			set
			{
				if ((this._idUnidad != value))
				{
					this._idUnidad = value;
					this.OnPropertyChanged("IdUnidad");
				}
			}
		}
		
		[DataMember()]
		public decimal ValorIva
		{
			get
			{
				return this._valorIva;
			}
			set
			{
				// Decimal equality ignores scale. Changing 19.0m to 19.00m compares equal, so the
				// field keeps 19.0m and no notification fires.
				if ((this._valorIva != value))
				{
					this._valorIva = value;
					this.OnPropertyChanged("ValorIva");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdAgrup1
		{
			get
			{
				return this._idAgrup1;
			}
			set
			{
				if ((this._idAgrup1 != value))
				{
					this._idAgrup1 = value;
					this.OnPropertyChanged("IdAgrup1");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdAgrup2
		{
			get
			{
				return this._idAgrup2;
			}
			set
			{
				if ((this._idAgrup2 != value))
				{
					this._idAgrup2 = value;
					this.OnPropertyChanged("IdAgrup2");
				}
			}
		}
		
		[DataMember()]
		public string Observacion
		{
			get
			{
				return this._observacion;
			}
			set
			{
				if ((this._observacion != value))
				{
					this._observacion = value;
					this.OnPropertyChanged("Observacion");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdContab
		{
			get
			{
				return this._idContab;
			}
			set
			{
				if ((this._idContab != value))
				{
					this._idContab = value;
					this.OnPropertyChanged("IdContab");
				}
			}
		}
		
		[DataMember()]
		public int IdTipoInv
		{
			get
			{
				return this._idTipoInv;
			}
			set
			{
				if ((this._idTipoInv != value))
				{
					this._idTipoInv = value;
					this.OnPropertyChanged("IdTipoInv");
				}
			}
		}
		
		[DataMember()]
		public bool EsFactSinExistencia
		{
			get
			{
				return this._esFactSinExistencia;
			}
			set
			{
				if ((this._esFactSinExistencia != value))
				{
					this._esFactSinExistencia = value;
					this.OnPropertyChanged("EsFactSinExistencia");
				}
			}
		}
		
		[DataMember()]
		public bool EsIvaAlCosto
		{
			get
			{
				return this._esIvaAlCosto;
			}
			set
			{
				if ((this._esIvaAlCosto != value))
				{
					this._esIvaAlCosto = value;
					this.OnPropertyChanged("EsIvaAlCosto");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> ValorImptoConsumo
		{
			get
			{
				return this._valorImptoConsumo;
			}
			set
			{
				if ((this._valorImptoConsumo != value))
				{
					this._valorImptoConsumo = value;
					this.OnPropertyChanged("ValorImptoConsumo");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> ValorUtilidadEst
		{
			get
			{
				return this._valorUtilidadEst;
			}
			set
			{
				if ((this._valorUtilidadEst != value))
				{
					this._valorUtilidadEst = value;
					this.OnPropertyChanged("ValorUtilidadEst");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdContCosto
		{
			get
			{
				return this._idContCosto;
			}
			set
			{
				if ((this._idContCosto != value))
				{
					this._idContCosto = value;
					this.OnPropertyChanged("IdContCosto");
				}
			}
		}
		
		[DataMember()]
		public bool EsSerialRequerido
		{
			get
			{
				return this._esSerialRequerido;
			}
			set
			{
				if ((this._esSerialRequerido != value))
				{
					this._esSerialRequerido = value;
					this.OnPropertyChanged("EsSerialRequerido");
				}
			}
		}
		
		[DataMember()]
		public Nullable<short> TipoVentaKit
		{
			get
			{
				return this._tipoVentaKit;
			}
			set
			{
				if ((this._tipoVentaKit != value))
				{
					this._tipoVentaKit = value;
					this.OnPropertyChanged("TipoVentaKit");
				}
			}
		}
		
		[DataMember()]
		public bool Sist_EsProcesado
		{
			get
			{
				return this._sist_EsProcesado;
			}
			set
			{
				if ((this._sist_EsProcesado != value))
				{
					this._sist_EsProcesado = value;
					this.OnPropertyChanged("Sist_EsProcesado");
				}
			}
		}
		
		[DataMember()]
		public int Sist_TipoOperacion
		{
			get
			{
				return this._sist_TipoOperacion;
			}
			set
			{
				if ((this._sist_TipoOperacion != value))
				{
					this._sist_TipoOperacion = value;
					this.OnPropertyChanged("Sist_TipoOperacion");
				}
			}
		}
		
		[DataMember()]
		public int Sist_IdUsuario
		{
			get
			{
				return this._sist_IdUsuario;
			}
			set
			{
				if ((this._sist_IdUsuario != value))
				{
					this._sist_IdUsuario = value;
					this.OnPropertyChanged("Sist_IdUsuario");
				}
			}
		}
		
		[DataMember()]
		public string Sist_NomUsuario
		{
			get
			{
				return this._sist_NomUsuario;
			}
			set
			{
				if ((this._sist_NomUsuario != value))
				{
					this._sist_NomUsuario = value;
					this.OnPropertyChanged("Sist_NomUsuario");
				}
			}
		}
		
		[DataMember()]
		public System.DateTime Sist_Fecha
		{
			get
			{
				return this._sist_Fecha;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Replacing a Local value
				// with a Utc value that has the same ticks is not seen as a change.
				if ((this._sist_Fecha != value))
				{
					this._sist_Fecha = value;
					this.OnPropertyChanged("Sist_Fecha");
				}
			}
		}
		
		[DataMember()]
		public string AdNomUnidad
		{
			get
			{
				return this._adNomUnidad;
			}
			set
			{
				if ((this._adNomUnidad != value))
				{
					this._adNomUnidad = value;
					this.OnPropertyChanged("AdNomUnidad");
				}
			}
		}
		
		[DataMember()]
		public string AdNomAgrup1
		{
			get
			{
				return this._adNomAgrup1;
			}
			set
			{
				if ((this._adNomAgrup1 != value))
				{
					this._adNomAgrup1 = value;
					this.OnPropertyChanged("AdNomAgrup1");
				}
			}
		}
		
		[DataMember()]
		public string AdNomAgrup2
		{
			get
			{
				return this._adNomAgrup2;
			}
			set
			{
				if ((this._adNomAgrup2 != value))
				{
					this._adNomAgrup2 = value;
					this.OnPropertyChanged("AdNomAgrup2");
				}
			}
		}
		
		[DataMember()]
		public string AdNomContab
		{
			get
			{
				return this._adNomContab;
			}
			set
			{
				if ((this._adNomContab != value))
				{
					this._adNomContab = value;
					this.OnPropertyChanged("AdNomContab");
				}
			}
		}
		
		[DataMember()]
		public string AdNomTipoInv
		{
			get
			{
				return this._adNomTipoInv;
			}
			set
			{
				if ((this._adNomTipoInv != value))
				{
					this._adNomTipoInv = value;
					this.OnPropertyChanged("AdNomTipoInv");
				}
			}
		}
		
		[DataMember()]
		public string AdNomContCosto
		{
			get
			{
				return this._adNomContCosto;
			}
			set
			{
				if ((this._adNomContCosto != value))
				{
					this._adNomContCosto = value;
					this.OnPropertyChanged("AdNomContCosto");
				}
			}
		}
		
		/// <summary>
		/// Despite the Es prefix, this is a short rather than a bool. Any short value is stored as
		/// given, with no range check.
		/// </summary>
		[DataMember()]
		public short EsFactorMov
		{
			get
			{
				return this._esFactorMov;
			}
			set
			{
				if ((this._esFactorMov != value))
				{
					this._esFactorMov = value;
					this.OnPropertyChanged("EsFactorMov");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdRecursoPOS
		{
			get
			{
				return this._idRecursoPOS;
			}
			set
			{
				if ((this._idRecursoPOS != value))
				{
					this._idRecursoPOS = value;
					this.OnPropertyChanged("IdRecursoPOS");
				}
			}
		}
		
		[DataMember()]
		public int IdClasifImpto
		{
			get
			{
				return this._idClasifImpto;
			}
			set
			{
				if ((this._idClasifImpto != value))
				{
					this._idClasifImpto = value;
					this.OnPropertyChanged("IdClasifImpto");
				}
			}
		}
		
		[DataMember()]
		public bool EsImptoNalCons
		{
			get
			{
				return this._esImptoNalCons;
			}
			set
			{
				if ((this._esImptoNalCons != value))
				{
					this._esImptoNalCons = value;
					this.OnPropertyChanged("EsImptoNalCons");
				}
			}
		}
		
		[DataMember()]
		public short TipoImptoConsumo
		{
			get
			{
				return this._tipoImptoConsumo;
			}
			set
			{
				if ((this._tipoImptoConsumo != value))
				{
					this._tipoImptoConsumo = value;
					this.OnPropertyChanged("TipoImptoConsumo");
				}
			}
		}
		
		[DataMember()]
		public bool EsIvaIncluido
		{
			get
			{
				return this._esIvaIncluido;
			}
			set
			{
				if ((this._esIvaIncluido != value))
				{
					this._esIvaIncluido = value;
					this.OnPropertyChanged("EsIvaIncluido");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdUnidad1
		{
			get
			{
				return this._idUnidad1;
			}
			set
			{
				if ((this._idUnidad1 != value))
				{
					this._idUnidad1 = value;
					this.OnPropertyChanged("IdUnidad1");
				}
			}
		}
		
		[DataMember()]
		public Nullable<bool> EsKitConSerial
		{
			get
			{
				return this._esKitConSerial;
			}
			set
			{
				// A nullable bool has three distinct states here. Moving between null, false and
				// true in any direction counts as a change.
				if ((this._esKitConSerial != value))
				{
					this._esKitConSerial = value;
					this.OnPropertyChanged("EsKitConSerial");
				}
			}
		}
		
		[DataMember()]
		public Nullable<System.DateTime> FechaCreacion
		{
			get
			{
				return this._fechaCreacion;
			}
			set
			{
				// Null and any real date differ, so clearing a set date raises a change. Two
				// non-null dates compare by ticks as for Sist_Fecha.
				if ((this._fechaCreacion != value))
				{
					this._fechaCreacion = value;
					this.OnPropertyChanged("FechaCreacion");
				}
			}
		}
		
		[DataMember()]
		public Nullable<System.DateTime> FechaUltModificacion
		{
			get
			{
				return this._fechaUltModificacion;
			}
			set
			{
				if ((this._fechaUltModificacion != value))
				{
					this._fechaUltModificacion = value;
					this.OnPropertyChanged("FechaUltModificacion");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> FactorEscala
		{
			get
			{
				return this._factorEscala;
			}
			set
			{
				if ((this._factorEscala != value))
				{
					this._factorEscala = value;
					this.OnPropertyChanged("FactorEscala");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> FactorEscala1
		{
			get
			{
				return this._factorEscala1;
			}
			set
			{
				if ((this._factorEscala1 != value))
				{
					this._factorEscala1 = value;
					this.OnPropertyChanged("FactorEscala1");
				}
			}
		}
		
		[DataMember()]
		public string AdNomRecursoPOS
		{
			get
			{
				return this._adNomRecursoPOS;
			}
			set
			{
				if ((this._adNomRecursoPOS != value))
				{
					this._adNomRecursoPOS = value;
					this.OnPropertyChanged("AdNomRecursoPOS");
				}
			}
		}
		
		[DataMember()]
		public string AdNomClasifImpto
		{
			get
			{
				return this._adNomClasifImpto;
			}
			set
			{
				if ((this._adNomClasifImpto != value))
				{
					this._adNomClasifImpto = value;
					this.OnPropertyChanged("AdNomClasifImpto");
				}
			}
		}
		
		[DataMember()]
		public string AdNomUnidad1
		{
			get
			{
				return this._adNomUnidad1;
			}
			set
			{
				if ((this._adNomUnidad1 != value))
				{
					this._adNomUnidad1 = value;
					this.OnPropertyChanged("AdNomUnidad1");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdProdAgrup1
		{
			get
			{
				return this._idProdAgrup1;
			}
			set
			{
				if ((this._idProdAgrup1 != value))
				{
					this._idProdAgrup1 = value;
					this.OnPropertyChanged("IdProdAgrup1");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdProdAgrup2
		{
			get
			{
				return this._idProdAgrup2;
			}
			set
			{
				if ((this._idProdAgrup2 != value))
				{
					this._idProdAgrup2 = value;
					this.OnPropertyChanged("IdProdAgrup2");
				}
			}
		}
		
		[DataMember()]
		public bool EsNoBalanza
		{
			get
			{
				return this._esNoBalanza;
			}
			set
			{
				if ((this._esNoBalanza != value))
				{
					this._esNoBalanza = value;
					this.OnPropertyChanged("EsNoBalanza");
				}
			}
		}
		
		[DataMember()]
		public string AdNomProdAgrup1
		{
			get
			{
				return this._adNomProdAgrup1;
			}
			set
			{
				if ((this._adNomProdAgrup1 != value))
				{
					this._adNomProdAgrup1 = value;
					this.OnPropertyChanged("AdNomProdAgrup1");
				}
			}
		}
		
		[DataMember()]
		public string AdNomProdAgrup2
		{
			get
			{
				return this._adNomProdAgrup2;
			}
			set
			{
				if ((this._adNomProdAgrup2 != value))
				{
					this._adNomProdAgrup2 = value;
					this.OnPropertyChanged("AdNomProdAgrup2");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> CantDim1
		{
			get
			{
				return this._cantDim1;
			}
			set
			{
				if ((this._cantDim1 != value))
				{
					this._cantDim1 = value;
					this.OnPropertyChanged("CantDim1");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> CantDim2
		{
			get
			{
				return this._cantDim2;
			}
			set
			{
				if ((this._cantDim2 != value))
				{
					this._cantDim2 = value;
					this.OnPropertyChanged("CantDim2");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> CantDim3
		{
			get
			{
				return this._cantDim3;
			}
			set
			{
				if ((this._cantDim3 != value))
				{
					this._cantDim3 = value;
					this.OnPropertyChanged("CantDim3");
				}
			}
		}
		
		[DataMember()]
		public bool EsPuntosAcumulados
		{
			get
			{
				return this._esPuntosAcumulados;
			}
			set
			{
				if ((this._esPuntosAcumulados != value))
				{
					this._esPuntosAcumulados = value;
					this.OnPropertyChanged("EsPuntosAcumulados");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> PuntosAcumuladosValor
		{
			get
			{
				return this._puntosAcumuladosValor;
			}
			set
			{
				if ((this._puntosAcumuladosValor != value))
				{
					this._puntosAcumuladosValor = value;
					this.OnPropertyChanged("PuntosAcumuladosValor");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> PuntosAcumuladosPuntos
		{
			get
			{
				return this._puntosAcumuladosPuntos;
			}
			set
			{
				if ((this._puntosAcumuladosPuntos != value))
				{
					this._puntosAcumuladosPuntos = value;
					this.OnPropertyChanged("PuntosAcumuladosPuntos");
				}
			}
		}
		
		[DataMember()]
		public bool EsPuntosRedimir
		{
			get
			{
				return this._esPuntosRedimir;
			}
			set
			{
				if ((this._esPuntosRedimir != value))
				{
					this._esPuntosRedimir = value;
					this.OnPropertyChanged("EsPuntosRedimir");
				}
			}
		}
		
		[DataMember()]
		public Nullable<decimal> PuntosRedimir
		{
			get
			{
				return this._puntosRedimir;
			}
			set
			{
				// The last property uses the same guard-store-notify pattern. Any new property
				// added to the class must call OnPropertyChanged in the same way, or its edits
				// will not mark the tracker Modified.
				if ((this._puntosRedimir != value))
				{
					this._puntosRedimir = value;
					this.OnPropertyChanged("PuntosRedimir");
				}
			}
		}
		
		/// <summary>
		/// Every setter passes its property name explicitly, so CallerMemberName only applies to a
		/// call with no argument. Such a call would report the calling member's name.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Leaving Added and Deleted untouched keeps a pending insert or delete from being
			// turned into an update. For example, Added stays Added after an edit, while any other
			// state becomes Modified. Reading ChangeTracker here creates a tracker if none exists,
			// so this line never sees null.
			if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted)))
			{
				this.ChangeTracker.State = EntityStateLocal.Modified;
			}
			// With no subscribers the field is null, and only the tracker state is updated.
			if ((this._propertyChanged != null))
			{
				this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The event is implemented explicitly, so callers subscribe through
		/// INotifyPropertyChanged. Both accessors forward to the private event, which does the
		/// thread-safe bookkeeping.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				this.PropertyChangedInternal += value;
			}
			remove
			{
				this.PropertyChangedInternal -= value;
			}
		}
		
		private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedInternal
		{
			add
			{
				// Lock-free add: read the current list, build a combined list, and publish it only
				// if the field still holds what was read. If another thread changed it in between,
				// the loop retries with the newer list, so neither handler is lost.
				System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler original;
				do
				{
					original = current;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
					// CompareExchange returns the value that was in the field before the call. It
					// matches original exactly when this thread's swap succeeded.
					current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, original);
				}
				while ((object.ReferenceEquals(current, original) != true));
			}
			remove
			{
				// Removal uses the same retry loop. If value was never added, Delegate.Remove
				// returns the same list and the swap just writes it back unchanged.
				System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler original;
				do
				{
					original = current;
					// Removing the last handler makes Delegate.Remove return null, which puts the
					// field back into the no-subscriber state that OnPropertyChanged checks for.
					System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
					current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, reduced, original);
				}
				while ((object.ReferenceEquals(current, original) != true));
			}
		}
		
		[DataMember()]
		public ObjectChangeTracker ChangeTracker
		{
			// Creating the tracker on first read means callers never receive null. The first
			// property change on a fresh instance therefore creates the tracker as a side effect.
			get
			{
				if ((this._changeTracker == null))
				{
					this._changeTracker = new ObjectChangeTracker();
				}
				return this._changeTracker;
			}
			set
			{
				// Null is accepted here. The next read then creates a fresh tracker, so any state
				// held by the previous tracker is dropped.
				this._changeTracker = value;
			}
		}
		
		/// <summary>
		/// Subclasses can read this flag, but only this class can set it, through the two
		/// serialization callbacks.
		/// </summary>
		protected bool IsDeserializing
		{
			get
			{
				return this._isDeserializing;
			}
			private set
			{
				this._isDeserializing = value;
			}
		}
		
		[OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// Runs before the serializer assigns any member, so the flag is already true while the
			// DataMember setters run.
			this.IsDeserializing = true;
		}
		
		[OnDeserialized()]
		public void OnDeserializedMethod(StreamingContext context)
		{
			// Runs after all members, including any serialized ChangeTracker, have been assigned.
			// Clearing the flag here marks the end of that window.
			this.IsDeserializing = false;
			// Goes through the ChangeTracker getter, so a tracker is created if the serialized
			// data carried none. Tracking is then switched on for whichever tracker the entity
			// ends up holding.
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}
	}
}
