/*
 * Holds one flat record of values in a mutable class. Each property reads or writes its own
 * private field directly, with no validation, conversion, events or cross-field checks, so setting
 * one property never changes another. No constructor is declared, so a new instance starts from
 * field defaults: numbers at zero, Booleans at false, strings and nullable fields at null, and the
 * plain DateTime at DateTime.MinValue. Callers may fill properties in any order and read back
 * exactly what they stored.
 */
using System;
namespace Lansazo.DataAccess
{
	/// <summary>
	/// Equals and GetHashCode are inherited from object, not overridden, so two instances holding
	/// identical values still compare unequal and hash differently.
	/// </summary>
	public class Audit_Encabezados_NoRef
	{
		/// <summary>
		/// This is a plain int, so 0 is both the default and a storable value; nothing records
		/// whether it was ever assigned. The same holds for the int fields that follow.
		/// </summary>
		private int idAudit;
		private int idEncab;
		private int idEmpresa;
		private int idDocumento;
		/// <summary>
		/// Null until assigned, and the setter accepts empty or null text as readily as any other
		/// string.
		/// </summary>
		private string idPrefijo;
		private int numDocumento;
		private string numDocumentoExt;
		/// <summary>
		/// Null here means no value was supplied; reading Fecha.Value while it is null throws
		/// InvalidOperationException, so callers should check HasValue first.
		/// </summary>
		private System.Nullable<DateTime> fecha;
		private System.Nullable<DateTime> vence;
		/// <summary>
		/// This field is non-nullable, unlike idCliente2 below, so it always reads as a number, 0
		/// on an instance where it was never set.
		/// </summary>
		private int idCliente1;
		private System.Nullable<int> idCliente1_IdDir;
		private System.Nullable<int> idCliente2;
		private System.Nullable<int> idClienteVend;
		private System.Nullable<int> idMoneda;
		private string nota;
		private System.Nullable<int> idFormaPago;
		private string nomPc;
		/// <summary>
		/// No initializer, yet it still defaults to false; the explicit false on the next three
		/// fields changes nothing either.
		/// </summary>
		private bool esAnulado;
		private bool esBloqueado = false;
		private bool esRevisado = false;
		private bool esImpreso = false;
		/// <summary>
		/// Held as a string while the neighbouring identifiers are int or int?, so it can carry any
		/// text, including null or empty.
		/// </summary>
		private string idAutomotor;
		private System.Nullable<int> idContacto;
		private System.Nullable<int> idTipo;
		private System.Nullable<DateTime> fechaIni;
		private bool sist_EsProcesado = false;
		private int sist_TipoOperacion;
		private int sist_IdUsuario;
		private string sist_NomUsuario;
		/// <summary>
		/// Non-nullable, so an unset instance reads DateTime.MinValue rather than null; code
		/// testing for a missing value must compare against that constant.
		/// </summary>
		private DateTime sist_Fecha;
		/// <summary>
		/// The ad-prefixed strings are stored separately from the identifier fields. Assigning
		/// IdMoneda, for example, leaves AdNomMoneda untouched, so the two can disagree unless the
		/// caller sets both.
		/// </summary>
		private string adNomEmpresa;
		private string adNomCliente1;
		private string adNomCliente1_Dir;
		private string adNomCliente2;
		private string adNomClienteVend;
		private string adNomMoneda;
		private string adNomFormaPago;
		private string adNomAutomotor;
		private string adNomContacto;
		private string adNomDocumento;
		/// <summary>
		/// No check ties fechaFin to fechaIni, so an end earlier than the start is stored as given.
		/// </summary>
		private System.Nullable<DateTime> fechaFin;
		private System.Nullable<int> finanNumCuotas;
		/// <summary>
		/// No range is enforced, so negative values or values above 100 are kept as they are, and
		/// null stays distinct from 0.
		/// </summary>
		private System.Nullable<decimal> finanInteres;
		private System.Nullable<DateTime> finanFechaIni;
		private bool finanDebe = false;
		private System.Nullable<int> idEstado;
		private System.Nullable<int> idClienteProp;
		private System.Nullable<int> idInmueble;
		private System.Nullable<int> idSucursal;
		private System.Nullable<int> idMesa;
		/// <summary>
		/// The explicit 0m equals the default. Because the field is non-nullable, a zero here
		/// cannot be told apart from a value never set, unlike valorNegoc, cantMin and valorPago,
		/// which start as null.
		/// </summary>
		private decimal valorTRM = 0m;
		private System.Nullable<decimal> valorNegoc;
		private System.Nullable<decimal> cantMin;
		private System.Nullable<decimal> valorPago;
		/// <summary>
		/// Neither this nor fechaUltModificacion is filled in automatically, and no check keeps
		/// creation before last modification.
		/// </summary>
		private System.Nullable<DateTime> fechaCreacion;
		private System.Nullable<DateTime> fechaUltModificacion;
		private string adNomEstado;
		private string adNomClienteProp;
		private string adNomInmueble;
		private string adNomSucursal;
		private string adNomMesa;
		private System.Nullable<int> idClienteVend2;
		private string adNomClienteVend2;
		private System.Nullable<int> idEstadoMesa;
		private string adNomEstadoMesa;
		/// <summary>
		/// The public setter allows this value to be reassigned at any time after the object is
		/// built; nothing locks it once set.
		/// </summary>
		public int IdAudit
		{
			get
			{
				return this.idAudit;
			}
			set
			{
				this.idAudit = value;
			}
		}
		public int IdEncab
		{
			get
			{
				return this.idEncab;
			}
			set
			{
				this.idEncab = value;
			}
		}
		public int IdEmpresa
		{
			get
			{
				return this.idEmpresa;
			}
			set
			{
				this.idEmpresa = value;
			}
		}
		public int IdDocumento
		{
			get
			{
				return this.idDocumento;
			}
			set
			{
				this.idDocumento = value;
			}
		}
		public string IdPrefijo
		{
			get
			{
				return this.idPrefijo;
			}
			set
			{
				this.idPrefijo = value;
			}
		}
		public int NumDocumento
		{
			get
			{
				return this.numDocumento;
			}
			set
			{
				this.numDocumento = value;
			}
		}
		public string NumDocumentoExt
		{
			get
			{
				return this.numDocumentoExt;
			}
			set
			{
				this.numDocumentoExt = value;
			}
		}
		/// <summary>
		/// Assigning a DateTime keeps its Kind unchanged; no conversion to UTC or local time
		/// happens here.
		/// </summary>
		public System.Nullable<DateTime> Fecha
		{
			get
			{
				return this.fecha;
			}
			set
			{
				this.fecha = value;
			}
		}
		public System.Nullable<DateTime> Vence
		{
			get
			{
				return this.vence;
			}
			set
			{
				this.vence = value;
			}
		}
		public int IdCliente1
		{
			get
			{
				return this.idCliente1;
			}
			set
			{
				this.idCliente1 = value;
			}
		}
		public System.Nullable<int> IdCliente1_IdDir
		{
			get
			{
				return this.idCliente1_IdDir;
			}
			set
			{
				this.idCliente1_IdDir = value;
			}
		}
		public System.Nullable<int> IdCliente2
		{
			get
			{
				return this.idCliente2;
			}
			set
			{
				this.idCliente2 = value;
			}
		}
		public System.Nullable<int> IdClienteVend
		{
			get
			{
				return this.idClienteVend;
			}
			set
			{
				this.idClienteVend = value;
			}
		}
		public System.Nullable<int> IdMoneda
		{
			get
			{
				return this.idMoneda;
			}
			set
			{
				this.idMoneda = value;
			}
		}
		public string Nota
		{
			get
			{
				return this.nota;
			}
			set
			{
				this.nota = value;
			}
		}
		public System.Nullable<int> IdFormaPago
		{
			get
			{
				return this.idFormaPago;
			}
			set
			{
				this.idFormaPago = value;
			}
		}
		public string NomPc
		{
			get
			{
				return this.nomPc;
			}
			set
			{
				this.nomPc = value;
			}
		}
		/// <summary>
		/// The flags are independent of each other. EsAnulado and EsBloqueado, for instance, can
		/// both be true at once, because no setter reads or resets another flag.
		/// </summary>
		public bool EsAnulado
		{
			get
			{
				return this.esAnulado;
			}
			set
			{
				this.esAnulado = value;
			}
		}
		public bool EsBloqueado
		{
			get
			{
				return this.esBloqueado;
			}
			set
			{
				this.esBloqueado = value;
			}
		}
		public bool EsRevisado
		{
			get
			{
				return this.esRevisado;
			}
			set
			{
				this.esRevisado = value;
			}
		}
		public bool EsImpreso
		{
			get
			{
				return this.esImpreso;
			}
			set
			{
				this.esImpreso = value;
			}
		}
		public string IdAutomotor
		{
			get
			{
				return this.idAutomotor;
			}
			set
			{
				this.idAutomotor = value;
			}
		}
		public System.Nullable<int> IdContacto
		{
			get
			{
				return this.idContacto;
			}
			set
			{
				this.idContacto = value;
			}
		}
		public System.Nullable<int> IdTipo
		{
			get
			{
				return this.idTipo;
			}
			set
			{
				this.idTipo = value;
			}
		}
		public System.Nullable<DateTime> FechaIni
		{
			get
			{
				return this.fechaIni;
			}
			set
			{
				this.fechaIni = value;
			}
		}
		public bool Sist_EsProcesado
		{
			get
			{
				return this.sist_EsProcesado;
			}
			set
			{
				this.sist_EsProcesado = value;
			}
		}
		public int Sist_TipoOperacion
		{
			get
			{
				return this.sist_TipoOperacion;
			}
			set
			{
				this.sist_TipoOperacion = value;
			}
		}
		public int Sist_IdUsuario
		{
			get
			{
				return this.sist_IdUsuario;
			}
			set
			{
				this.sist_IdUsuario = value;
			}
		}
		public string Sist_NomUsuario
		{
			get
			{
				return this.sist_NomUsuario;
			}
			set
			{
				this.sist_NomUsuario = value;
			}
		}
		/// <summary>
		/// Setting this does not touch FechaCreacion or FechaUltModificacion; each date field is
		/// written only through its own property.
		/// </summary>
		public DateTime Sist_Fecha
		{
			get
			{
				return this.sist_Fecha;
			}
			set
			{
				this.sist_Fecha = value;
			}
		}
		public string AdNomEmpresa
		{
			get
			{
				return this.adNomEmpresa;
			}
			set
			{
				this.adNomEmpresa = value;
			}
		}
		public string AdNomCliente1
		{
			get
			{
				return this.adNomCliente1;
			}
			set
			{
				this.adNomCliente1 = value;
			}
		}
		public string AdNomCliente1_Dir
		{
			get
			{
				return this.adNomCliente1_Dir;
			}
			set
			{
				this.adNomCliente1_Dir = value;
			}
		}
		public string AdNomCliente2
		{
			get
			{
				return this.adNomCliente2;
			}
			set
			{
				this.adNomCliente2 = value;
			}
		}
		public string AdNomClienteVend
		{
			get
			{
				return this.adNomClienteVend;
			}
			set
			{
				this.adNomClienteVend = value;
			}
		}
		public string AdNomMoneda
		{
			get
			{
				return this.adNomMoneda;
			}
			set
			{
				this.adNomMoneda = value;
			}
		}
		public string AdNomFormaPago
		{
			get
			{
				return this.adNomFormaPago;
			}
			set
			{
				this.adNomFormaPago = value;
			}
		}
		public string AdNomAutomotor
		{
			get
			{
				return this.adNomAutomotor;
			}
			set
			{
				this.adNomAutomotor = value;
			}
		}
		public string AdNomContacto
		{
			get
			{
				return this.adNomContacto;
			}
			set
			{
				this.adNomContacto = value;
			}
		}
		public string AdNomDocumento
		{
			get
			{
				return this.adNomDocumento;
			}
			set
			{
				this.adNomDocumento = value;
			}
		}
		public System.Nullable<DateTime> FechaFin
		{
			get
			{
				return this.fechaFin;
			}
			set
			{
				this.fechaFin = value;
			}
		}
		/// <summary>
		/// Zero and negative counts are accepted unchanged, and null remains distinct from 0.
		/// </summary>
		public System.Nullable<int> FinanNumCuotas
		{
			get
			{
				return this.finanNumCuotas;
			}
			set
			{
				this.finanNumCuotas = value;
			}
		}
		public System.Nullable<decimal> FinanInteres
		{
			get
			{
				return this.finanInteres;
			}
			set
			{
				this.finanInteres = value;
			}
		}
		public System.Nullable<DateTime> FinanFechaIni
		{
			get
			{
				return this.finanFechaIni;
			}
			set
			{
				this.finanFechaIni = value;
			}
		}
		public bool FinanDebe
		{
			get
			{
				return this.finanDebe;
			}
			set
			{
				this.finanDebe = value;
			}
		}
		public System.Nullable<int> IdEstado
		{
			get
			{
				return this.idEstado;
			}
			set
			{
				this.idEstado = value;
			}
		}
		public System.Nullable<int> IdClienteProp
		{
			get
			{
				return this.idClienteProp;
			}
			set
			{
				this.idClienteProp = value;
			}
		}
		public System.Nullable<int> IdInmueble
		{
			get
			{
				return this.idInmueble;
			}
			set
			{
				this.idInmueble = value;
			}
		}
		public System.Nullable<int> IdSucursal
		{
			get
			{
				return this.idSucursal;
			}
			set
			{
				this.idSucursal = value;
			}
		}
		public System.Nullable<int> IdMesa
		{
			get
			{
				return this.idMesa;
			}
			set
			{
				this.idMesa = value;
			}
		}
		/// <summary>
		/// On a new instance this reads 0m while ValorNegoc reads null, which shows the nullable
		/// and non-nullable decimal fields behave differently when unset.
		/// </summary>
		public decimal ValorTRM
		{
			get
			{
				return this.valorTRM;
			}
			set
			{
				this.valorTRM = value;
			}
		}
		public System.Nullable<decimal> ValorNegoc
		{
			get
			{
				return this.valorNegoc;
			}
			set
			{
				this.valorNegoc = value;
			}
		}
		public System.Nullable<decimal> CantMin
		{
			get
			{
				return this.cantMin;
			}
			set
			{
				this.cantMin = value;
			}
		}
		public System.Nullable<decimal> ValorPago
		{
			get
			{
				return this.valorPago;
			}
			set
			{
				this.valorPago = value;
			}
		}
		/// <summary>
		/// Whatever value is assigned, including null, replaces the previous one; there is no guard
		/// against clearing a date once it has been set.
		/// </summary>
		public System.Nullable<DateTime> FechaCreacion
		{
			get
			{
				return this.fechaCreacion;
			}
			set
			{
				this.fechaCreacion = value;
			}
		}
		public System.Nullable<DateTime> FechaUltModificacion
		{
			get
			{
				return this.fechaUltModificacion;
			}
			set
			{
				this.fechaUltModificacion = value;
			}
		}
		public string AdNomEstado
		{
			get
			{
				return this.adNomEstado;
			}
			set
			{
				this.adNomEstado = value;
			}
		}
		public string AdNomClienteProp
		{
			get
			{
				return this.adNomClienteProp;
			}
			set
			{
				this.adNomClienteProp = value;
			}
		}
		public string AdNomInmueble
		{
			get
			{
				return this.adNomInmueble;
			}
			set
			{
				this.adNomInmueble = value;
			}
		}
		public string AdNomSucursal
		{
			get
			{
				return this.adNomSucursal;
			}
			set
			{
				this.adNomSucursal = value;
			}
		}
		public string AdNomMesa
		{
			get
			{
				return this.adNomMesa;
			}
			set
			{
				this.adNomMesa = value;
			}
		}
		/// <summary>
		/// Stored independently of IdClienteVend, so both can hold the same number or differ, with
		/// no rule linking them.
		/// </summary>
		public System.Nullable<int> IdClienteVend2
		{
			get
			{
				return this.idClienteVend2;
			}
			set
			{
				this.idClienteVend2 = value;
			}
		}
		public string AdNomClienteVend2
		{
			get
			{
				return this.adNomClienteVend2;
			}
			set
			{
				this.adNomClienteVend2 = value;
			}
		}
		public System.Nullable<int> IdEstadoMesa
		{
			get
			{
				return this.idEstadoMesa;
			}
			set
			{
				this.idEstadoMesa = value;
			}
		}
		/// <summary>
		/// Null until assigned and never derived from IdEstadoMesa; a caller that changes the
		/// identifier must update this name itself to keep the two consistent.
		/// </summary>
		public string AdNomEstadoMesa
		{
			get
			{
				return this.adNomEstadoMesa;
			}
			set
			{
				this.adNomEstadoMesa = value;
			}
		}
	}
}
