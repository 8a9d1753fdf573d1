/*
 * Holds one receivables-movement row in plain mutable properties, each reading and writing its own
 * private field with no shared state and no required call order. Unset int fields read 0 and unset
 * nullable or string fields read null, so a missing amount or date differs from zero only where
 * the type is nullable.
 */
using System;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// Plain counterpart of GetCarteraMovimientos_Result with the same members and types but no
	/// DataContract and no comparison in the setters. Keep the two member lists in step when a
	/// column is added or retyped.
	/// </summary>
	public partial class GetCarteraMovimientos_Result_NoRef
	{
		private int idEncabCont;

		private string codCuenta;

		private string nomCuenta;

		private int idCuentaTipo;

		private string tipo;

		/// <summary>
		/// Nullable, so a row with no paying document keeps null here instead of 0.
		/// </summary>
		private int? idAbonaDoc;

		private int idCliente;

		/// <summary>
		/// Amount fields keep the same nullability as the serializable variant, so copying between
		/// the two needs no null handling.
		/// </summary>
		private decimal? valor;

		private string vence;

		private string nombres;

		private string apellidos;

		private string nomCompleto;

		private string codDocumento;

		/// <summary>
		/// Nullable, so a row without a date reads null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? fecha;

		private string idPrefijo;

		private int numDocumento;

		/// <summary>
		/// Stored as a string while numDocumento is an int, so moving a value between the two needs
		/// an explicit conversion.
		/// </summary>
		private string numDocumentoExt;

		private int idEncab;

		private int idDocumento;

		private string descripNum;

		private string descripNum2;

		private string docAbona;

		private decimal? saldo;

		private decimal? valorExt;

		private decimal? saldoExt;

		/// <summary>
		/// The only non-nullable amount, so a value that was never set cannot be told apart from a
		/// real 0.
		/// </summary>
		private decimal valorTRM;

		private string nomMoneda1;

		private string dirDocCompleta;

		public int IdEncabCont
		{
			get
			{
				return idEncabCont;
			}
			// Setters assign unconditionally, so every write replaces the field even when the
			// value is unchanged.
			set
			{
				idEncabCont = value;
			}
		}

		/// <summary>
		/// String setters take null or empty text as is; no trimming or validation happens on
		/// write.
		/// </summary>
		public string CodCuenta
		{
			get
			{
				return codCuenta;
			}
			set
			{
				codCuenta = value;
			}
		}

		public string NomCuenta
		{
			get
			{
				return nomCuenta;
			}
			set
			{
				nomCuenta = value;
			}
		}

		public int IdCuentaTipo
		{
			get
			{
				return idCuentaTipo;
			}
			set
			{
				idCuentaTipo = value;
			}
		}

		public string Tipo
		{
			get
			{
				return tipo;
			}
			set
			{
				tipo = value;
			}
		}

		public int? IdAbonaDoc
		{
			get
			{
				return idAbonaDoc;
			}
			set
			{
				idAbonaDoc = value;
			}
		}

		public int IdCliente
		{
			get
			{
				return idCliente;
			}
			set
			{
				idCliente = value;
			}
		}

		/// <summary>
		/// Arithmetic on this nullable amount propagates null: if Valor is 100 and Saldo is null,
		/// Valor - Saldo is null, not 100.
		/// </summary>
		public decimal? Valor
		{
			get
			{
				return valor;
			}
			set
			{
				valor = value;
			}
		}

		public string Vence
		{
			get
			{
				return vence;
			}
			set
			{
				vence = value;
			}
		}

		public string Nombres
		{
			get
			{
				return nombres;
			}
			set
			{
				nombres = value;
			}
		}

		public string Apellidos
		{
			get
			{
				return apellidos;
			}
			set
			{
				apellidos = value;
			}
		}

		public string NomCompleto
		{
			get
			{
				return nomCompleto;
			}
			set
			{
				nomCompleto = value;
			}
		}

		public string CodDocumento
		{
			get
			{
				return codDocumento;
			}
			set
			{
				codDocumento = value;
			}
		}

		public DateTime? Fecha
		{
			get
			{
				return fecha;
			}
			set
			{
				fecha = value;
			}
		}

		public string IdPrefijo
		{
			get
			{
				return idPrefijo;
			}
			set
			{
				idPrefijo = value;
			}
		}

		public int NumDocumento
		{
			get
			{
				return numDocumento;
			}
			set
			{
				numDocumento = value;
			}
		}

		public string NumDocumentoExt
		{
			get
			{
				return numDocumentoExt;
			}
			set
			{
				numDocumentoExt = value;
			}
		}

		public int IdEncab
		{
			get
			{
				return idEncab;
			}
			set
			{
				idEncab = value;
			}
		}

		public int IdDocumento
		{
			get
			{
				return idDocumento;
			}
			set
			{
				idDocumento = value;
			}
		}

		public string DescripNum
		{
			get
			{
				return descripNum;
			}
			set
			{
				descripNum = value;
			}
		}

		public string DescripNum2
		{
			get
			{
				return descripNum2;
			}
			set
			{
				descripNum2 = value;
			}
		}

		public string DocAbona
		{
			get
			{
				return docAbona;
			}
			set
			{
				docAbona = value;
			}
		}

		public decimal? Saldo
		{
			get
			{
				return saldo;
			}
			set
			{
				saldo = value;
			}
		}

		public decimal? ValorExt
		{
			get
			{
				return valorExt;
			}
			set
			{
				valorExt = value;
			}
		}

		public decimal? SaldoExt
		{
			get
			{
				return saldoExt;
			}
			set
			{
				saldoExt = value;
			}
		}

		/// <summary>
		/// Mixing this with a nullable amount behaves differently by side: if ValorExt is 10 and
		/// ValorTRM was never set, ValorExt * ValorTRM gives 0, but if ValorExt is null the product
		/// is null.
		/// </summary>
		public decimal ValorTRM
		{
			get
			{
				return valorTRM;
			}
			set
			{
				valorTRM = value;
			}
		}

		public string NomMoneda1
		{
			get
			{
				return nomMoneda1;
			}
			set
			{
				nomMoneda1 = value;
			}
		}

		/// <summary>
		/// Returns null until assigned; readers should expect null as well as text.
		/// </summary>
		public string DirDocCompleta
		{
			get
			{
				return dirDocCompleta;
			}
			set
			{
				dirDocCompleta = value;
			}
		}
	}
}
