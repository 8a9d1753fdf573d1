/*
 * Flat serializable record of identifier, text, date and decimal values. Each value is exposed
 * through a [DataMember] property whose setter writes the backing field only after
 * ValueComparer.AreEqual finds the new value different. The class is a data contract with
 * IsReference set, so DataContractSerializer writes an instance once and refers back to it
 * wherever it recurs in the same object graph. On deserialization the serializer fills the
 * properties through these same setters, so the comparison also runs there. Being partial, the
 * class may gain members from other declarations.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	[DataContract(IsReference = true)]
	public partial class GetCarteraMovimientos_Result
	{
		private int idEncabCont;

		private string codCuenta;

		private string nomCuenta;

		private int idCuentaTipo;

		private string tipo;

		/// <summary>
		/// Nullable, unlike the plain int identifiers such as idEncab and idCliente, which read 0
		/// when never assigned; only this identifier can report no value.
		/// </summary>
		private int? idAbonaDoc;

		private int idCliente;

		/// <summary>
		/// valor, saldo, valorExt and saldoExt are decimal?, so a missing amount stays null, which
		/// is not the same as 0 for code that adds them up.
		/// </summary>
		private decimal? valor;

		/// <summary>
		/// Held as a string, unlike fecha, so nothing in this class parses or checks it as a date.
		/// </summary>
		private string vence;

		private string nombres;

		private string apellidos;

		/// <summary>
		/// Stored on its own: nothing here builds it from nombres and apellidos, so setting those
		/// leaves NomCompleto unchanged.
		/// </summary>
		private string nomCompleto;

		private string codDocumento;

		private DateTime? fecha;

		private string idPrefijo;

		private int numDocumento;

		/// <summary>
		/// A string, while numDocumento is an int; the two are set separately and this class keeps
		/// no link between them.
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
		/// Plain decimal, so a record never given a value reports 0 rather than null, and the
		/// serializer writes that 0 as a real value.
		/// </summary>
		private decimal valorTRM;

		private string nomMoneda1;

		private string dirDocCompleta;

		/// <summary>
		/// The serialized member name defaults to the property name, so renaming a property changes
		/// the element name that serialized data carries.
		/// </summary>
		[DataMember]
		public int IdEncabCont
		{
			get
			{
				return idEncabCont;
			}
			set
			{
				// The field is written only when ValueComparer.AreEqual reports the incoming value as
				// different, so assigning the same value again leaves the field untouched.
				if (!ValueComparer.AreEqual(value, idEncabCont))
				{
					idEncabCont = value;
				}
			}
		}

		[DataMember]
		public string CodCuenta
		{
			get
			{
				return codCuenta;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, codCuenta))
				{
					codCuenta = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta
		{
			get
			{
				return nomCuenta;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, nomCuenta))
				{
					nomCuenta = value;
				}
			}
		}

		[DataMember]
		public int IdCuentaTipo
		{
			get
			{
				return idCuentaTipo;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idCuentaTipo))
				{
					idCuentaTipo = value;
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
				if (!ValueComparer.AreEqual(value, tipo))
				{
					tipo = value;
				}
			}
		}

		[DataMember]
		public int? IdAbonaDoc
		{
			get
			{
				return idAbonaDoc;
			}
			// null is passed to ValueComparer.AreEqual like any other value; how it compares null
			// with a stored number decides whether the field is cleared.
			set
			{
				if (!ValueComparer.AreEqual(value, idAbonaDoc))
				{
					idAbonaDoc = value;
				}
			}
		}

		[DataMember]
		public int IdCliente
		{
			get
			{
				return idCliente;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idCliente))
				{
					idCliente = value;
				}
			}
		}

		[DataMember]
		public decimal? Valor
		{
			get
			{
				return valor;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, valor))
				{
					valor = value;
				}
			}
		}

		[DataMember]
		public string Vence
		{
			get
			{
				return vence;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, vence))
				{
					vence = value;
				}
			}
		}

		[DataMember]
		public string Nombres
		{
			get
			{
				return nombres;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, nombres))
				{
					nombres = value;
				}
			}
		}

		[DataMember]
		public string Apellidos
		{
			get
			{
				return apellidos;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, apellidos))
				{
					apellidos = value;
				}
			}
		}

		[DataMember]
		public string NomCompleto
		{
			get
			{
				return nomCompleto;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, nomCompleto))
				{
					nomCompleto = value;
				}
			}
		}

		[DataMember]
		public string CodDocumento
		{
			get
			{
				return codDocumento;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, codDocumento))
				{
					codDocumento = value;
				}
			}
		}

		/// <summary>
		/// Nullable, so a record can hold no date; in that case the getter returns null rather than
		/// DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime? Fecha
		{
			get
			{
				return fecha;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, fecha))
				{
					fecha = value;
				}
			}
		}

		[DataMember]
		public string IdPrefijo
		{
			get
			{
				return idPrefijo;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idPrefijo))
				{
					idPrefijo = value;
				}
			}
		}

		[DataMember]
		public int NumDocumento
		{
			get
			{
				return numDocumento;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, numDocumento))
				{
					numDocumento = value;
				}
			}
		}

		[DataMember]
		public string NumDocumentoExt
		{
			get
			{
				return numDocumentoExt;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, numDocumentoExt))
				{
					numDocumentoExt = value;
				}
			}
		}

		[DataMember]
		public int IdEncab
		{
			get
			{
				return idEncab;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idEncab))
				{
					idEncab = value;
				}
			}
		}

		[DataMember]
		public int IdDocumento
		{
			get
			{
				return idDocumento;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idDocumento))
				{
					idDocumento = value;
				}
			}
		}

		[DataMember]
		public string DescripNum
		{
			get
			{
				return descripNum;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, descripNum))
				{
					descripNum = value;
				}
			}
		}

		[DataMember]
		public string DescripNum2
		{
			get
			{
				return descripNum2;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, descripNum2))
				{
					descripNum2 = value;
				}
			}
		}

		[DataMember]
		public string DocAbona
		{
			get
			{
				return docAbona;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, docAbona))
				{
					docAbona = value;
				}
			}
		}

		[DataMember]
		public decimal? Saldo
		{
			get
			{
				return saldo;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, saldo))
				{
					saldo = value;
				}
			}
		}

		[DataMember]
		public decimal? ValorExt
		{
			get
			{
				return valorExt;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, valorExt))
				{
					valorExt = value;
				}
			}
		}

		[DataMember]
		public decimal? SaldoExt
		{
			get
			{
				return saldoExt;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, saldoExt))
				{
					saldoExt = value;
				}
			}
		}

		[DataMember]
		public decimal ValorTRM
		{
			get
			{
				return valorTRM;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, valorTRM))
				{
					valorTRM = value;
				}
			}
		}

		[DataMember]
		public string NomMoneda1
		{
			get
			{
				return nomMoneda1;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, nomMoneda1))
				{
					nomMoneda1 = value;
				}
			}
		}

		/// <summary>
		/// Last data member; a new member needs its own field and a [DataMember] property with the
		/// same guarded setter to serialize and compare like the rest.
		/// </summary>
		[DataMember]
		public string DirDocCompleta
		{
			get
			{
				return dirDocCompleta;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, dirDocCompleta))
				{
					dirDocCompleta = value;
				}
			}
		}
	}
}
