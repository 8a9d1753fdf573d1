/*
 * Holds one flat serializable record made of independent stored values. Each property keeps its
 * value in a private field, and only an actual change of value reaches OnPropertyChanged. That
 * method first updates the shared ObjectChangeTracker's state and then raises PropertyChanged with
 * the property's name. The tracker is created on first read and is itself a data member, so the
 * record's Added, Modified or Deleted status travels with it. The deserialization callbacks set
 * IsDeserializing while members load and then turn change tracking on. No property computes or
 * updates another, so every field has to be set on its own.
 */
using System;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// Serialized with IsReference=true, so an instance reached twice in one message graph is
	/// written once and comes back as a single shared object rather than two copies. Every property
	/// setter below assigns only when the value differs, then calls OnPropertyChanged, which both
	/// raises PropertyChanged and marks the record Modified.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class VEncabezadosCont_Det: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Value types compare by value, so setting the current value again raises nothing and
		/// leaves the tracking state as it is.
		/// </summary>
		private int _idEncab;
		/// <summary>
		/// With no Name given, the element takes the property name IdEncab. DataContractSerializer
		/// writes members that have no Order in ordinal order of their names, so this member's
		/// place on the wire depends on where "IdEncab" sorts among all the other names, not on
		/// where it sits in the class.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int IdEncab
		{
			get
			{
				return this._idEncab;
			}
			set
			{
				// An int field starts at 0 on a new instance, so assigning 0 to a fresh record is
				// not a change. No event fires, and the tracker's state stays as it was.
				if (this._idEncab != value)
				{
					_idEncab = value;
					// The literal has to match the property name exactly. If the property were
					// renamed and this string kept, a subscriber filtering on the new name would
					// never see the change.
					this.OnPropertyChanged("IdEncab");
				}
			}
		}
		
		
		private string _idPrefijo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string IdPrefijo
		{
			get
			{
				return this._idPrefijo;
			}
			set
			{
				// String inequality is by content and ordinal, so assigning an equal but separate
				// string instance does not count as a change. Null and "" are different values, so
				// switching between them does count.
				if (this._idPrefijo != value)
				{
					// The string reference is stored as given. Strings are immutable, so nothing
					// the caller does with its own copy can alter what this record holds.
					_idPrefijo = value;
					this.OnPropertyChanged("IdPrefijo");
				}
			}
		}
		
		
		private int _numDocumento;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int NumDocumento
		{
			get
			{
				return this._numDocumento;
			}
			set
			{
				// No range check is made. Negative numbers and 0 are stored like any other value
				// and mark the record Modified when they differ from the current one.
				if (this._numDocumento != value)
				{
					_numDocumento = value;
					this.OnPropertyChanged("NumDocumento");
				}
			}
		}
		
		
		/// <summary>
		/// Nullable comparison treats null as equal only to null. Going from null to any date, or
		/// the reverse, counts as a change.
		/// </summary>
		private Nullable<System.DateTime> _fecha;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> Fecha
		{
			get
			{
				return this._fecha;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Replacing a Local value
				// with a Utc value of the same ticks is therefore not a change, and the stored
				// value keeps its original Kind.
				if (this._fecha != value)
				{
					_fecha = value;
					this.OnPropertyChanged("Fecha");
				}
			}
		}
		
		
		private string _nota;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Nota
		{
			get
			{
				return this._nota;
			}
			set
			{
				// The comparison is case-sensitive and counts whitespace. Changing "abc" to "ABC"
				// or to "abc " is a change: it raises "Nota" and marks an Unchanged record
				// Modified.
				if (this._nota != value)
				{
					_nota = value;
					this.OnPropertyChanged("Nota");
				}
			}
		}
		
		
		private string _nomFormaPago;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NomFormaPago
		{
			get
			{
				return this._nomFormaPago;
			}
			set
			{
				if (this._nomFormaPago != value)
				{
					_nomFormaPago = value;
					this.OnPropertyChanged("NomFormaPago");
				}
			}
		}
		
		
		private string _nomDocumento;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NomDocumento
		{
			get
			{
				return this._nomDocumento;
			}
			set
			{
				if (this._nomDocumento != value)
				{
					_nomDocumento = value;
					this.OnPropertyChanged("NomDocumento");
				}
			}
		}
		
		
		private string _empresaNombre;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaNombre
		{
			get
			{
				return this._empresaNombre;
			}
			set
			{
				if (this._empresaNombre != value)
				{
					_empresaNombre = value;
					this.OnPropertyChanged("EmpresaNombre");
				}
			}
		}
		
		
		private string _nombresCliente1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombresCliente1
		{
			get
			{
				return this._nombresCliente1;
			}
			set
			{
				// NombresCliente1 and NombresCliente2 are separate stores. Setting one leaves the
				// other untouched and raises only its own name.
				if (this._nombresCliente1 != value)
				{
					_nombresCliente1 = value;
					this.OnPropertyChanged("NombresCliente1");
				}
			}
		}
		
		
		private string _nombresCliente2;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombresCliente2
		{
			get
			{
				return this._nombresCliente2;
			}
			set
			{
				if (this._nombresCliente2 != value)
				{
					_nombresCliente2 = value;
					this.OnPropertyChanged("NombresCliente2");
				}
			}
		}
		
		
		private string _direccion;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Direccion
		{
			get
			{
				return this._direccion;
			}
			set
			{
				if (this._direccion != value)
				{
					_direccion = value;
					this.OnPropertyChanged("Direccion");
				}
			}
		}
		
		
		private string _nomMoneda;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NomMoneda
		{
			get
			{
				return this._nomMoneda;
			}
			set
			{
				if (this._nomMoneda != value)
				{
					_nomMoneda = value;
					this.OnPropertyChanged("NomMoneda");
				}
			}
		}
		
		
		private Nullable<System.DateTime> _vence;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> Vence
		{
			get
			{
				return this._vence;
			}
			set
			{
				// Vence is not checked against Fecha. A Vence earlier than Fecha, or a Vence with
				// a null Fecha, is stored without complaint.
				if (this._vence != value)
				{
					_vence = value;
					this.OnPropertyChanged("Vence");
				}
			}
		}
		
		
		private string _numPlaca;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NumPlaca
		{
			get
			{
				return this._numPlaca;
			}
			set
			{
				if (this._numPlaca != value)
				{
					_numPlaca = value;
					this.OnPropertyChanged("NumPlaca");
				}
			}
		}
		
		
		private string _numChasis;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NumChasis
		{
			get
			{
				return this._numChasis;
			}
			set
			{
				// NumPlaca, NumChasis and NumMotor are plain strings with no format or length
				// check. Any text, including an empty string, is stored as given.
				if (this._numChasis != value)
				{
					_numChasis = value;
					this.OnPropertyChanged("NumChasis");
				}
			}
		}
		
		
		private string _idAutomotor;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string IdAutomotor
		{
			get
			{
				return this._idAutomotor;
			}
			set
			{
				// Unlike most id properties here, IdAutomotor is a string. "7" and "07" are
				// different values, so switching between them counts as a change and marks the
				// record Modified.
				if (this._idAutomotor != value)
				{
					_idAutomotor = value;
					this.OnPropertyChanged("IdAutomotor");
				}
			}
		}
		
		
		private string _identificacion;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Identificacion
		{
			get
			{
				return this._identificacion;
			}
			set
			{
				if (this._identificacion != value)
				{
					_identificacion = value;
					this.OnPropertyChanged("Identificacion");
				}
			}
		}
		
		
		private string _empresaNit;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaNit
		{
			get
			{
				return this._empresaNit;
			}
			set
			{
				if (this._empresaNit != value)
				{
					_empresaNit = value;
					this.OnPropertyChanged("EmpresaNit");
				}
			}
		}
		
		
		private string _telefonos;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Telefonos
		{
			get
			{
				return this._telefonos;
			}
			set
			{
				if (this._telefonos != value)
				{
					_telefonos = value;
					this.OnPropertyChanged("Telefonos");
				}
			}
		}
		
		
		private string _nomPc;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NomPc
		{
			get
			{
				return this._nomPc;
			}
			set
			{
				if (this._nomPc != value)
				{
					_nomPc = value;
					this.OnPropertyChanged("NomPc");
				}
			}
		}
		
		
		private string _numDocumentoExt;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NumDocumentoExt
		{
			get
			{
				return this._numDocumentoExt;
			}
			set
			{
				// NumDocumentoExt is text, while NumDocumento is an int. The two are not linked:
				// setting "15" here leaves NumDocumento unchanged, and the reverse holds too.
				if (this._numDocumentoExt != value)
				{
					_numDocumentoExt = value;
					this.OnPropertyChanged("NumDocumentoExt");
				}
			}
		}
		
		
		private string _nomCiudad;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCiudad
		{
			get
			{
				return this._nomCiudad;
			}
			set
			{
				if (this._nomCiudad != value)
				{
					_nomCiudad = value;
					this.OnPropertyChanged("NomCiudad");
				}
			}
		}
		
		
		private string _numMotor;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NumMotor
		{
			get
			{
				return this._numMotor;
			}
			set
			{
				if (this._numMotor != value)
				{
					_numMotor = value;
					this.OnPropertyChanged("NumMotor");
				}
			}
		}
		
		
		private Nullable<int> _kilometraje;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> Kilometraje
		{
			get
			{
				return this._kilometraje;
			}
			set
			{
				// No range check applies. A negative reading such as -5 is stored and raises
				// "Kilometraje" like any other change, and clearing it back to null is a change as
				// well.
				if (this._kilometraje != value)
				{
					_kilometraje = value;
					this.OnPropertyChanged("Kilometraje");
				}
			}
		}
		
		
		private string _modelo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Modelo
		{
			get
			{
				return this._modelo;
			}
			set
			{
				if (this._modelo != value)
				{
					_modelo = value;
					this.OnPropertyChanged("Modelo");
				}
			}
		}
		
		
		private string _color;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Color
		{
			get
			{
				return this._color;
			}
			set
			{
				if (this._color != value)
				{
					_color = value;
					this.OnPropertyChanged("Color");
				}
			}
		}
		
		
		private string _nomMarca;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NomMarca
		{
			get
			{
				return this._nomMarca;
			}
			set
			{
				if (this._nomMarca != value)
				{
					_nomMarca = value;
					this.OnPropertyChanged("NomMarca");
				}
			}
		}
		
		
		private string _empresaTelefono;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaTelefono
		{
			get
			{
				return this._empresaTelefono;
			}
			set
			{
				if (this._empresaTelefono != value)
				{
					_empresaTelefono = value;
					this.OnPropertyChanged("EmpresaTelefono");
				}
			}
		}
		
		
		private string _empresaDireccion;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaDireccion
		{
			get
			{
				return this._empresaDireccion;
			}
			set
			{
				if (this._empresaDireccion != value)
				{
					_empresaDireccion = value;
					this.OnPropertyChanged("EmpresaDireccion");
				}
			}
		}
		
		
		private string _empresaCorreoElect;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaCorreoElect
		{
			get
			{
				return this._empresaCorreoElect;
			}
			set
			{
				if (this._empresaCorreoElect != value)
				{
					_empresaCorreoElect = value;
					this.OnPropertyChanged("EmpresaCorreoElect");
				}
			}
		}
		
		
		private string _nit;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NIT
		{
			get
			{
				return this._nit;
			}
			set
			{
				// NIT and EmpresaNit are separate fields. Setting one leaves the other as it was,
				// and each raises only its own name.
				if (this._nit != value)
				{
					_nit = value;
					this.OnPropertyChanged("NIT");
				}
			}
		}
		
		
		private string _telefonoContacto;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TelefonoContacto
		{
			get
			{
				return this._telefonoContacto;
			}
			set
			{
				if (this._telefonoContacto != value)
				{
					_telefonoContacto = value;
					this.OnPropertyChanged("TelefonoContacto");
				}
			}
		}
		
		
		private string _nombresContacto;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombresContacto
		{
			get
			{
				return this._nombresContacto;
			}
			set
			{
				if (this._nombresContacto != value)
				{
					_nombresContacto = value;
					this.OnPropertyChanged("NombresContacto");
				}
			}
		}
		
		
		private string _emailContacto;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmailContacto
		{
			get
			{
				return this._emailContacto;
			}
			set
			{
				// No format check is made here or on EmailCli. A string without an @ sign is
				// stored and notified like any other value.
				if (this._emailContacto != value)
				{
					_emailContacto = value;
					this.OnPropertyChanged("EmailContacto");
				}
			}
		}
		
		
		private string _cargoContacto;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CargoContacto
		{
			get
			{
				return this._cargoContacto;
			}
			set
			{
				if (this._cargoContacto != value)
				{
					_cargoContacto = value;
					this.OnPropertyChanged("CargoContacto");
				}
			}
		}
		
		
		/// <summary>
		/// Decimal equality ignores scale. Replacing 1.0 with 1.00 is not a change, so no
		/// notification is raised and the stored scale stays 1.0.
		/// </summary>
		private decimal _valorTRM;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal ValorTRM
		{
			get
			{
				return this._valorTRM;
			}
			set
			{
				if (this._valorTRM != value)
				{
					// The stored decimal keeps the scale it was given. Moving from 1.0 to 2.500
					// stores 2.500, and the getter returns it with that scale.
					_valorTRM = value;
					this.OnPropertyChanged("ValorTRM");
				}
			}
		}
		
		
		private string _nombreVend;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreVend
		{
			get
			{
				return this._nombreVend;
			}
			set
			{
				if (this._nombreVend != value)
				{
					_nombreVend = value;
					this.OnPropertyChanged("NombreVend");
				}
			}
		}
		
		
		private string _nomEstado;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NomEstado
		{
			get
			{
				return this._nomEstado;
			}
			set
			{
				if (this._nomEstado != value)
				{
					_nomEstado = value;
					this.OnPropertyChanged("NomEstado");
				}
			}
		}
		
		
		private string _celularCli;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CelularCli
		{
			get
			{
				return this._celularCli;
			}
			set
			{
				if (this._celularCli != value)
				{
					_celularCli = value;
					this.OnPropertyChanged("CelularCli");
				}
			}
		}
		
		
		private string _emailCli;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmailCli
		{
			get
			{
				return this._emailCli;
			}
			set
			{
				if (this._emailCli != value)
				{
					_emailCli = value;
					this.OnPropertyChanged("EmailCli");
				}
			}
		}
		
		
		private int _idEncabCont;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int IdEncabCont
		{
			get
			{
				return this._idEncabCont;
			}
			set
			{
				// IdEncabCont and IdEncab are distinct ints, and nothing copies one into the
				// other. IdEncabContAgrup, further down, is a third id and can be null.
				if (this._idEncabCont != value)
				{
					_idEncabCont = value;
					this.OnPropertyChanged("IdEncabCont");
				}
			}
		}
		
		
		/// <summary>
		/// Same decimal rule: 100.0 and 100.00 compare equal, so reassigning with a different scale
		/// keeps the old value and state.
		/// </summary>
		private decimal _debito;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal Debito
		{
			get
			{
				return this._debito;
			}
			set
			{
				if (this._debito != value)
				{
					_debito = value;
					this.OnPropertyChanged("Debito");
				}
			}
		}
		
		
		private decimal _credito;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal Credito
		{
			get
			{
				return this._credito;
			}
			set
			{
				// Credito and Debito are stored independently. Nothing here keeps them balanced or
				// requires one of them to be zero, so a record may hold, for example, Debito 100
				// and Credito 40 at once.
				if (this._credito != value)
				{
					_credito = value;
					this.OnPropertyChanged("Credito");
				}
			}
		}
		
		
		private Nullable<int> _idCentroCostoCont;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdCentroCostoCont
		{
			get
			{
				return this._idCentroCostoCont;
			}
			set
			{
				if (this._idCentroCostoCont != value)
				{
					_idCentroCostoCont = value;
					this.OnPropertyChanged("IdCentroCostoCont");
				}
			}
		}
		
		
		private string _docReferencia;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DocReferencia
		{
			get
			{
				return this._docReferencia;
			}
			set
			{
				if (this._docReferencia != value)
				{
					_docReferencia = value;
					this.OnPropertyChanged("DocReferencia");
				}
			}
		}
		
		
		private string _notaCont;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NotaCont
		{
			get
			{
				return this._notaCont;
			}
			set
			{
				if (this._notaCont != value)
				{
					_notaCont = value;
					this.OnPropertyChanged("NotaCont");
				}
			}
		}
		
		
		/// <summary>
		/// Null and 0 are different here: going from null to 0 counts as a change, while going from
		/// 0 to 0.00 does not.
		/// </summary>
		private Nullable<decimal> _retencionBase;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> RetencionBase
		{
			get
			{
				return this._retencionBase;
			}
			set
			{
				if (this._retencionBase != value)
				{
					_retencionBase = value;
					this.OnPropertyChanged("RetencionBase");
				}
			}
		}
		
		
		private Nullable<decimal> _retencionPorc;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> RetencionPorc
		{
			get
			{
				return this._retencionPorc;
			}
			set
			{
				// No product of RetencionBase and RetencionPorc is computed or cached. Changing
				// either raises only its own name, and no derived amount in this class is left
				// stale by it.
				if (this._retencionPorc != value)
				{
					_retencionPorc = value;
					this.OnPropertyChanged("RetencionPorc");
				}
			}
		}
		
		
		private string _descripcionAbonaDoc;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescripcionAbonaDoc
		{
			get
			{
				return this._descripcionAbonaDoc;
			}
			set
			{
				if (this._descripcionAbonaDoc != value)
				{
					_descripcionAbonaDoc = value;
					this.OnPropertyChanged("DescripcionAbonaDoc");
				}
			}
		}
		
		
		private string _descripcionAbonaCheque;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescripcionAbonaCheque
		{
			get
			{
				return this._descripcionAbonaCheque;
			}
			set
			{
				if (this._descripcionAbonaCheque != value)
				{
					_descripcionAbonaCheque = value;
					this.OnPropertyChanged("DescripcionAbonaCheque");
				}
			}
		}
		
		
		private Nullable<System.DateTime> _venceCont;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> VenceCont
		{
			get
			{
				return this._venceCont;
			}
			set
			{
				// VenceCont is independent of Vence. Setting one does not copy into the other, and
				// the two may hold different dates or one may be null.
				if (this._venceCont != value)
				{
					_venceCont = value;
					this.OnPropertyChanged("VenceCont");
				}
			}
		}
		
		
		private Nullable<int> _idAbonaDoc;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdAbonaDoc
		{
			get
			{
				return this._idAbonaDoc;
			}
			set
			{
				if (this._idAbonaDoc != value)
				{
					_idAbonaDoc = value;
					this.OnPropertyChanged("IdAbonaDoc");
				}
			}
		}
		
		
		private Nullable<decimal> _sumReteFuente;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> SumReteFuente
		{
			get
			{
				return this._sumReteFuente;
			}
			set
			{
				// Each Sum field is an independent stored value. None is recalculated when another
				// changes, so updating SumReteFuente leaves SumReteFuenteCree, SumReteIca,
				// SumReteIva and SumReteIvaRSC as they were.
				if (this._sumReteFuente != value)
				{
					_sumReteFuente = value;
					this.OnPropertyChanged("SumReteFuente");
				}
			}
		}
		
		
		private Nullable<decimal> _sumReteFuenteCree;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> SumReteFuenteCree
		{
			get
			{
				return this._sumReteFuenteCree;
			}
			set
			{
				if (this._sumReteFuenteCree != value)
				{
					_sumReteFuenteCree = value;
					this.OnPropertyChanged("SumReteFuenteCree");
				}
			}
		}
		
		
		private Nullable<decimal> _sumReteIca;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> SumReteIca
		{
			get
			{
				return this._sumReteIca;
			}
			set
			{
				if (this._sumReteIca != value)
				{
					_sumReteIca = value;
					this.OnPropertyChanged("SumReteIca");
				}
			}
		}
		
		
		private Nullable<decimal> _sumReteIvaRSC;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> SumReteIvaRSC
		{
			get
			{
				return this._sumReteIvaRSC;
			}
			set
			{
				if (this._sumReteIvaRSC != value)
				{
					_sumReteIvaRSC = value;
					this.OnPropertyChanged("SumReteIvaRSC");
				}
			}
		}
		
		
		private int _idCliente;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int IdCliente
		{
			get
			{
				return this._idCliente;
			}
			set
			{
				// Unlike the nullable ids below it, IdCliente cannot hold null. An unset value
				// reads as 0, and assigning 0 to a fresh record raises nothing.
				if (this._idCliente != value)
				{
					_idCliente = value;
					this.OnPropertyChanged("IdCliente");
				}
			}
		}
		
		
		private Nullable<decimal> _sumReteIva;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> SumReteIva
		{
			get
			{
				return this._sumReteIva;
			}
			set
			{
				if (this._sumReteIva != value)
				{
					_sumReteIva = value;
					this.OnPropertyChanged("SumReteIva");
				}
			}
		}
		
		
		private int _idCuenta;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int IdCuenta
		{
			get
			{
				return this._idCuenta;
			}
			set
			{
				if (this._idCuenta != value)
				{
					// IdCuenta is an int stored apart from the string Cuenta. Setting one does not
					// update the other, so the two can disagree.
					_idCuenta = value;
					this.OnPropertyChanged("IdCuenta");
				}
			}
		}
		
		
		/// <summary>
		/// Flags start false on a new instance. Assigning false leaves the state untouched, and
		/// only a real flip marks the record Modified.
		/// </summary>
		private bool _esDeducible;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool EsDeducible
		{
			get
			{
				return this._esDeducible;
			}
			set
			{
				if (this._esDeducible != value)
				{
					_esDeducible = value;
					this.OnPropertyChanged("EsDeducible");
				}
			}
		}
		
		
		private int _idDocumento;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int IdDocumento
		{
			get
			{
				return this._idDocumento;
			}
			set
			{
				if (this._idDocumento != value)
				{
					_idDocumento = value;
					this.OnPropertyChanged("IdDocumento");
				}
			}
		}
		
		
		private Nullable<int> _idInventario;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdInventario
		{
			get
			{
				return this._idInventario;
			}
			set
			{
				// Assigning null when the field is already null is not a change. Clearing an unset
				// id raises nothing and leaves the tracker's state alone.
				if (this._idInventario != value)
				{
					_idInventario = value;
					this.OnPropertyChanged("IdInventario");
				}
			}
		}
		
		
		private Nullable<int> _idEmpleado;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdEmpleado
		{
			get
			{
				return this._idEmpleado;
			}
			set
			{
				if (this._idEmpleado != value)
				{
					_idEmpleado = value;
					this.OnPropertyChanged("IdEmpleado");
				}
			}
		}
		
		
		private Nullable<int> _idClienteBanco;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdClienteBanco
		{
			get
			{
				return this._idClienteBanco;
			}
			set
			{
				if (this._idClienteBanco != value)
				{
					_idClienteBanco = value;
					this.OnPropertyChanged("IdClienteBanco");
				}
			}
		}
		
		
		private Nullable<int> _idEncabContAgrup;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdEncabContAgrup
		{
			get
			{
				return this._idEncabContAgrup;
			}
			set
			{
				if (this._idEncabContAgrup != value)
				{
					_idEncabContAgrup = value;
					this.OnPropertyChanged("IdEncabContAgrup");
				}
			}
		}
		
		
		private Nullable<int> _idInmueble;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdInmueble
		{
			get
			{
				return this._idInmueble;
			}
			set
			{
				if (this._idInmueble != value)
				{
					_idInmueble = value;
					this.OnPropertyChanged("IdInmueble");
				}
			}
		}
		
		
		private Nullable<System.DateTime> _periodoIni;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> PeriodoIni
		{
			get
			{
				return this._periodoIni;
			}
			set
			{
				// PeriodoIni is not ordered against Fecha, Vence or VenceCont. Any date, or null,
				// is accepted.
				if (this._periodoIni != value)
				{
					_periodoIni = value;
					this.OnPropertyChanged("PeriodoIni");
				}
			}
		}
		
		
		/// <summary>
		/// The wire name is Especial_01, not the property name. Renaming the C# property leaves the
		/// contract intact, but changing Name breaks peers that still expect the old element name.
		/// The same rule applies to SpecialField02 through SpecialField40.
		/// </summary>
		private string _specialField01;
		/// <summary>
		/// Wire order follows the data member name, so Especial_01 sorts among the names starting
		/// with E, not S. The two-digit padding keeps Especial_01 to Especial_40 in numeric order.
		/// Without it, "Especial_10" would sort before "Especial_2".
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_01")]
		public string SpecialField01
		{
			get
			{
				return this._specialField01;
			}
			set
			{
				if (this._specialField01 != value)
				{
					_specialField01 = value;
					// Raises the property name SpecialField01, not the contract name
					// Especial_01. SpecialField02 through SpecialField40
					// follow the same pattern with their own number.
					this.OnPropertyChanged("SpecialField01");
				}
			}
		}
		
		
		private string _specialField02;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_02")]
		public string SpecialField02
		{
			get
			{
				return this._specialField02;
			}
			set
			{
				if (this._specialField02 != value)
				{
					_specialField02 = value;
					this.OnPropertyChanged("SpecialField02");
				}
			}
		}
		
		
		private string _specialField03;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_03")]
		public string SpecialField03
		{
			get
			{
				return this._specialField03;
			}
			set
			{
				if (this._specialField03 != value)
				{
					_specialField03 = value;
					this.OnPropertyChanged("SpecialField03");
				}
			}
		}
		
		
		private string _specialField04;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_04")]
		public string SpecialField04
		{
			get
			{
				return this._specialField04;
			}
			set
			{
				if (this._specialField04 != value)
				{
					_specialField04 = value;
					this.OnPropertyChanged("SpecialField04");
				}
			}
		}
		
		
		private string _specialField05;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_05")]
		public string SpecialField05
		{
			get
			{
				return this._specialField05;
			}
			set
			{
				if (this._specialField05 != value)
				{
					// On a record whose state is Added, setting SpecialField05 changes the value
					// and fires the event, but the state stays Added. The record is still treated
					// as new, not Modified.
					_specialField05 = value;
					this.OnPropertyChanged("SpecialField05");
				}
			}
		}
		
		
		private string _specialField06;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_06")]
		public string SpecialField06
		{
			get
			{
				return this._specialField06;
			}
			set
			{
				if (this._specialField06 != value)
				{
					_specialField06 = value;
					this.OnPropertyChanged("SpecialField06");
				}
			}
		}
		
		
		private string _specialField07;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_07")]
		public string SpecialField07
		{
			get
			{
				return this._specialField07;
			}
			set
			{
				if (this._specialField07 != value)
				{
					_specialField07 = value;
					this.OnPropertyChanged("SpecialField07");
				}
			}
		}
		
		
		private string _specialField08;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_08")]
		public string SpecialField08
		{
			get
			{
				return this._specialField08;
			}
			set
			{
				if (this._specialField08 != value)
				{
					_specialField08 = value;
					this.OnPropertyChanged("SpecialField08");
				}
			}
		}
		
		
		private string _specialField09;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_09")]
		public string SpecialField09
		{
			get
			{
				return this._specialField09;
			}
			set
			{
				if (this._specialField09 != value)
				{
					_specialField09 = value;
					this.OnPropertyChanged("SpecialField09");
				}
			}
		}
		
		
		private string _specialField10;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_10")]
		public string SpecialField10
		{
			get
			{
				return this._specialField10;
			}
			set
			{
				if (this._specialField10 != value)
				{
					// The value is stored whole, with no trimming or length limit. Leading and
					// trailing spaces are kept and are written into the Especial_10 element when
					// the record is serialized.
					_specialField10 = value;
					this.OnPropertyChanged("SpecialField10");
				}
			}
		}
		
		
		private string _specialField11;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_11")]
		public string SpecialField11
		{
			get
			{
				return this._specialField11;
			}
			set
			{
				if (this._specialField11 != value)
				{
					_specialField11 = value;
					this.OnPropertyChanged("SpecialField11");
				}
			}
		}
		
		
		private string _specialField12;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_12")]
		public string SpecialField12
		{
			get
			{
				return this._specialField12;
			}
			set
			{
				if (this._specialField12 != value)
				{
					_specialField12 = value;
					this.OnPropertyChanged("SpecialField12");
				}
			}
		}
		
		
		private string _specialField13;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_13")]
		public string SpecialField13
		{
			get
			{
				return this._specialField13;
			}
			set
			{
				if (this._specialField13 != value)
				{
					_specialField13 = value;
					this.OnPropertyChanged("SpecialField13");
				}
			}
		}
		
		
		private string _specialField14;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_14")]
		public string SpecialField14
		{
			get
			{
				return this._specialField14;
			}
			set
			{
				if (this._specialField14 != value)
				{
					_specialField14 = value;
					this.OnPropertyChanged("SpecialField14");
				}
			}
		}
		
		
		private string _specialField15;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_15")]
		public string SpecialField15
		{
			get
			{
				return this._specialField15;
			}
			set
			{
				if (this._specialField15 != value)
				{
					_specialField15 = value;
					this.OnPropertyChanged("SpecialField15");
				}
			}
		}
		
		
		private string _specialField16;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_16")]
		public string SpecialField16
		{
			get
			{
				return this._specialField16;
			}
			set
			{
				if (this._specialField16 != value)
				{
					// Each SpecialFieldNN has its own backing field. Copying SpecialField15 into
					// SpecialField16 stores the same string in both but raises only
					// "SpecialField16", and later edits to one do not reach the other.
					_specialField16 = value;
					this.OnPropertyChanged("SpecialField16");
				}
			}
		}
		
		
		private string _specialField17;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_17")]
		public string SpecialField17
		{
			get
			{
				return this._specialField17;
			}
			set
			{
				if (this._specialField17 != value)
				{
					_specialField17 = value;
					this.OnPropertyChanged("SpecialField17");
				}
			}
		}
		
		
		private string _specialField18;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_18")]
		public string SpecialField18
		{
			get
			{
				return this._specialField18;
			}
			set
			{
				if (this._specialField18 != value)
				{
					_specialField18 = value;
					this.OnPropertyChanged("SpecialField18");
				}
			}
		}
		
		
		private string _specialField19;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_19")]
		public string SpecialField19
		{
			get
			{
				return this._specialField19;
			}
			set
			{
				if (this._specialField19 != value)
				{
					_specialField19 = value;
					this.OnPropertyChanged("SpecialField19");
				}
			}
		}
		
		
		private string _specialField20;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_20")]
		public string SpecialField20
		{
			get
			{
				return this._specialField20;
			}
			set
			{
				if (this._specialField20 != value)
				{
					_specialField20 = value;
					this.OnPropertyChanged("SpecialField20");
				}
			}
		}
		
		
		private string _specialField21;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_21")]
		public string SpecialField21
		{
			get
			{
				return this._specialField21;
			}
			set
			{
				if (this._specialField21 != value)
				{
					_specialField21 = value;
					this.OnPropertyChanged("SpecialField21");
				}
			}
		}
		
		
		private string _specialField22;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_22")]
		public string SpecialField22
		{
			get
			{
				return this._specialField22;
			}
			set
			{
				if (this._specialField22 != value)
				{
					_specialField22 = value;
					this.OnPropertyChanged("SpecialField22");
				}
			}
		}
		
		
		private string _specialField23;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_23")]
		public string SpecialField23
		{
			get
			{
				return this._specialField23;
			}
			set
			{
				if (this._specialField23 != value)
				{
					_specialField23 = value;
					this.OnPropertyChanged("SpecialField23");
				}
			}
		}
		
		
		private string _specialField24;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_24")]
		public string SpecialField24
		{
			get
			{
				return this._specialField24;
			}
			set
			{
				if (this._specialField24 != value)
				{
					_specialField24 = value;
					this.OnPropertyChanged("SpecialField24");
				}
			}
		}
		
		
		private string _specialField25;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_25")]
		public string SpecialField25
		{
			get
			{
				return this._specialField25;
			}
			set
			{
				if (this._specialField25 != value)
				{
					_specialField25 = value;
					this.OnPropertyChanged("SpecialField25");
				}
			}
		}
		
		
		private string _specialField26;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_26")]
		public string SpecialField26
		{
			get
			{
				return this._specialField26;
			}
			set
			{
				if (this._specialField26 != value)
				{
					_specialField26 = value;
					this.OnPropertyChanged("SpecialField26");
				}
			}
		}
		
		
		private string _specialField27;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_27")]
		public string SpecialField27
		{
			get
			{
				return this._specialField27;
			}
			set
			{
				if (this._specialField27 != value)
				{
					_specialField27 = value;
					this.OnPropertyChanged("SpecialField27");
				}
			}
		}
		
		
		private string _specialField28;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_28")]
		public string SpecialField28
		{
			get
			{
				return this._specialField28;
			}
			set
			{
				if (this._specialField28 != value)
				{
					_specialField28 = value;
					this.OnPropertyChanged("SpecialField28");
				}
			}
		}
		
		
		private string _specialField29;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_29")]
		public string SpecialField29
		{
			get
			{
				return this._specialField29;
			}
			set
			{
				if (this._specialField29 != value)
				{
					_specialField29 = value;
					this.OnPropertyChanged("SpecialField29");
				}
			}
		}
		
		
		private string _specialField30;
		/// <summary>
		/// DataMember defaults to not required. A message that omits Especial_30 deserializes
		/// without error and leaves this field null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_30")]
		public string SpecialField30
		{
			get
			{
				return this._specialField30;
			}
			set
			{
				if (this._specialField30 != value)
				{
					_specialField30 = value;
					this.OnPropertyChanged("SpecialField30");
				}
			}
		}
		
		
		private string _specialField31;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_31")]
		public string SpecialField31
		{
			get
			{
				return this._specialField31;
			}
			set
			{
				if (this._specialField31 != value)
				{
					_specialField31 = value;
					this.OnPropertyChanged("SpecialField31");
				}
			}
		}
		
		
		private string _specialField32;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_32")]
		public string SpecialField32
		{
			get
			{
				return this._specialField32;
			}
			set
			{
				if (this._specialField32 != value)
				{
					_specialField32 = value;
					this.OnPropertyChanged("SpecialField32");
				}
			}
		}
		
		
		private string _specialField33;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_33")]
		public string SpecialField33
		{
			get
			{
				return this._specialField33;
			}
			set
			{
				if (this._specialField33 != value)
				{
					_specialField33 = value;
					this.OnPropertyChanged("SpecialField33");
				}
			}
		}
		
		
		private string _specialField34;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_34")]
		public string SpecialField34
		{
			get
			{
				return this._specialField34;
			}
			set
			{
				if (this._specialField34 != value)
				{
					_specialField34 = value;
					this.OnPropertyChanged("SpecialField34");
				}
			}
		}
		
		
		private string _specialField35;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_35")]
		public string SpecialField35
		{
			get
			{
				return this._specialField35;
			}
			set
			{
				if (this._specialField35 != value)
				{
					_specialField35 = value;
					this.OnPropertyChanged("SpecialField35");
				}
			}
		}
		
		
		private string _specialField36;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_36")]
		public string SpecialField36
		{
			get
			{
				return this._specialField36;
			}
			set
			{
				if (this._specialField36 != value)
				{
					_specialField36 = value;
					this.OnPropertyChanged("SpecialField36");
				}
			}
		}
		
		
		private string _specialField37;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_37")]
		public string SpecialField37
		{
			get
			{
				return this._specialField37;
			}
			set
			{
				if (this._specialField37 != value)
				{
					_specialField37 = value;
					this.OnPropertyChanged("SpecialField37");
				}
			}
		}
		
		
		private string _specialField38;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_38")]
		public string SpecialField38
		{
			get
			{
				return this._specialField38;
			}
			set
			{
				if (this._specialField38 != value)
				{
					_specialField38 = value;
					this.OnPropertyChanged("SpecialField38");
				}
			}
		}
		
		
		private string _specialField39;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_39")]
		public string SpecialField39
		{
			get
			{
				return this._specialField39;
			}
			set
			{
				if (this._specialField39 != value)
				{
					_specialField39 = value;
					this.OnPropertyChanged("SpecialField39");
				}
			}
		}
		
		
		private string _specialField40;
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Especial_40")]
		public string SpecialField40
		{
			get
			{
				return this._specialField40;
			}
			set
			{
				if (this._specialField40 != value)
				{
					// On a record already marked Deleted, setting SpecialField40 still stores the
					// value and raises the event, but the state stays Deleted.
					_specialField40 = value;
					this.OnPropertyChanged("SpecialField40");
				}
			}
		}
		
		
		/// <summary>
		/// Same rule as the other flags: only a true change of value triggers notification and the
		/// Modified mark.
		/// </summary>
		private bool _esBloqueado;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool EsBloqueado
		{
			get
			{
				return this._esBloqueado;
			}
			set
			{
				if (this._esBloqueado != value)
				{
					_esBloqueado = value;
					this.OnPropertyChanged("EsBloqueado");
				}
			}
		}
		
		
		private bool _esAnulado;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool EsAnulado
		{
			get
			{
				return this._esAnulado;
			}
			set
			{
				if (this._esAnulado != value)
				{
					// EsAnulado and EsBloqueado are separate flags. Setting EsAnulado to true does
					// not touch EsBloqueado and does not mark the record Deleted; it only marks it
					// Modified, unless it is Added or Deleted.
					_esAnulado = value;
					this.OnPropertyChanged("EsAnulado");
				}
			}
		}
		
		
		private Nullable<decimal> _sumAutoReteCreeC;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> SumAutoReteCreeC
		{
			get
			{
				return this._sumAutoReteCreeC;
			}
			set
			{
				if (this._sumAutoReteCreeC != value)
				{
					_sumAutoReteCreeC = value;
					this.OnPropertyChanged("SumAutoReteCreeC");
				}
			}
		}
		
		
		private Nullable<decimal> _sumAutoReteCreeD;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> SumAutoReteCreeD
		{
			get
			{
				return this._sumAutoReteCreeD;
			}
			set
			{
				if (this._sumAutoReteCreeD != value)
				{
					// SumAutoReteCreeC and SumAutoReteCreeD are held separately. Nothing nets one
					// against the other, and either may be null while the other has a value.
					_sumAutoReteCreeD = value;
					this.OnPropertyChanged("SumAutoReteCreeD");
				}
			}
		}
		
		
		private string _cuenta;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Cuenta
		{
			get
			{
				return this._cuenta;
			}
			set
			{
				if (this._cuenta != value)
				{
					_cuenta = value;
					this.OnPropertyChanged("Cuenta");
				}
			}
		}
		
		
		private string _nombresClienteCont;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombresClienteCont
		{
			get
			{
				return this._nombresClienteCont;
			}
			set
			{
				if (this._nombresClienteCont != value)
				{
					_nombresClienteCont = value;
					this.OnPropertyChanged("NombresClienteCont");
				}
			}
		}
		
		
		private bool _esIFRS;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool EsIFRS
		{
			get
			{
				return this._esIFRS;
			}
			set
			{
				if (this._esIFRS != value)
				{
					_esIFRS = value;
					this.OnPropertyChanged("EsIFRS");
				}
			}
		}
		
		
		private bool _esNotGAAP;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool EsNotGAAP
		{
			get
			{
				return this._esNotGAAP;
			}
			set
			{
				if (this._esNotGAAP != value)
				{
					// EsIFRS and EsNotGAAP are independent. Nothing in either setter clears the
					// other, so both can be true, or both false, at the same time.
					_esNotGAAP = value;
					this.OnPropertyChanged("EsNotGAAP");
				}
			}
		}
		
		
		private string _cruceDoc;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CruceDoc
		{
			get
			{
				return this._cruceDoc;
			}
			set
			{
				if (this._cruceDoc != value)
				{
					_cruceDoc = value;
					this.OnPropertyChanged("CruceDoc");
				}
			}
		}
		
		
		private string _codDocumento;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodDocumento
		{
			get
			{
				return this._codDocumento;
			}
			set
			{
				if (this._codDocumento != value)
				{
					// CodDocumento is text kept apart from the int IdDocumento and from
					// NomDocumento. Setting one leaves the others unchanged.
					_codDocumento = value;
					this.OnPropertyChanged("CodDocumento");
				}
			}
		}
		
		
		private string _empresaDV;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaDV
		{
			get
			{
				return this._empresaDV;
			}
			set
			{
				if (this._empresaDV != value)
				{
					// EmpresaDV is stored exactly as given. Nothing here derives it from
					// EmpresaNit or checks it against that value.
					_empresaDV = value;
					this.OnPropertyChanged("EmpresaDV");
				}
			}
		}
		
		
		private Nullable<decimal> _retFuenteReal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> RetFuenteReal
		{
			get
			{
				return this._retFuenteReal;
			}
			set
			{
				if (this._retFuenteReal != value)
				{
					// RetFuenteReal is not linked to SumReteFuente or RetencionBase. Assigning it
					// changes only this field and raises only "RetFuenteReal".
					_retFuenteReal = value;
					this.OnPropertyChanged("RetFuenteReal");
				}
			}
		}
		
		
		#region INotifyPropertyChanged Members
		
		/// <summary>
		/// The event is implemented explicitly, so subscribers must go through the
		/// INotifyPropertyChanged interface. It is not reachable as a public member of the class.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				// Delegates combine by appending. Adding the same handler twice registers it
				// twice, so it runs twice for each change.
				_propertyChanged += value;
			}
			remove
			{
				// Removing takes off one registration of the handler. Removing a handler that was
				// never added leaves the list as it was and raises no exception.
				_propertyChanged -= value;
			}
		}
		
		/// <summary>
		/// The handler list is not a data member, so subscriptions are not serialized. A
		/// deserialized copy starts with no listeners.
		/// </summary>
		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// Runs after every effective property change. Added and Deleted are left untouched, so a
		/// new record still inserts and a deleted one still deletes. Any other state, including
		/// Unchanged, becomes Modified. The state is updated before handlers run, so a handler that
		/// reads ChangeTracker.State already sees Modified.
		/// </summary>
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
		{
			// Reading ChangeTracker here creates a tracker on first use, so this never fails on a
			// null tracker.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				// An Unchanged record becomes Modified on its first real edit. Later edits find it
				// Modified and assign the same state again, so several edits still leave one
				// Modified state, not a count of changes.
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			// With no subscribers, the state change still happens and only the event is skipped.
			if (_propertyChanged != null)
			{
				// The name passed in is the one raised. For the Especial_NN fields that is the
				// C# property name, not the contract name.
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		#endregion
		#region ChangeTracking
		
		#region ObjectChangeTracker
		
		/// <summary>
		/// Serialized together with the record, so its tracking state travels between client and
		/// service.
		/// </summary>
		private ObjectChangeTracker _changeTracker;
		/// <summary>
		/// Because the getter creates a tracker on demand, serializing a record whose tracker was
		/// never read still writes a ChangeTracker element, created at that moment.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ObjectChangeTracker ChangeTracker
		{
			// Creates the tracker lazily, so this getter never returns null. If the setter stores
			// null, the next read creates a fresh tracker and discards the earlier state.
			get
			{
				// After the first read, every read returns the same instance, because the field is
				// set before returning. The three reads in OnPropertyChanged therefore all see one
				// tracker.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			set
			{
				// The reference is stored, not copied. If two records are given the same tracker,
				// a state change made through either one shows up in both.
				_changeTracker = value;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Called by the serializer before any member is read into this instance.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
		{
			// DataContractSerializer creates the instance without running a constructor, so this
			// flag starts false. It is raised here before any member value arrives.
			this.IsDeserializing = true;
		}
		
		/// <summary>
		/// Called after all members are set. Tracking is switched on here, after the incoming
		/// values are in place.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
		{
			// The flag is lowered first, so code reached from the next line already sees
			// IsDeserializing as false.
			this.IsDeserializing = false;
			// This goes through the getter. A message that carried no tracker therefore ends with
			// a newly created one, and any record that completes deserialization holds a tracker
			// with tracking enabled.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		/// <summary>
		/// Private setter: only the deserialization callbacks above change this flag.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
		#endregion
	}
}
