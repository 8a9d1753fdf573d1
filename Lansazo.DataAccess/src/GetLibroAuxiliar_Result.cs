/*
 * Carries a flat set of values as a data-transfer object that WCF's DataContractSerializer can
 * write and read. Each value sits in a private backing field and is exposed through a public
 * property marked as a data member, so the serializer reads through the getters and, on
 * deserialization, writes through the setters. Every setter compares the incoming value with the
 * stored one using object.Equals and assigns only when they differ. No other state is touched and
 * nothing is raised. No member validates, converts or derives anything, so the object holds
 * exactly what the caller or the serializer puts in it.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Lansazo.DataAccess;
    using System.Data.SqlClient;
    using System.ServiceModel.Web;

    /// <summary>
    /// IsReference = true makes the serializer give each instance an id and write a reference for
    /// any later occurrence, so the same object appearing twice in a graph comes back as one
    /// instance. The payload then carries z:Id and z:Ref attributes that a consumer must accept. No
    /// DataMember sets Name or Order, so each element is named after its property and the elements
    /// are written in alphabetical order. Renaming a property therefore changes the contract.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetLibroAuxiliar_Result
	{
		#region private members
		/// <summary>
		/// Backing fields start at the CLR defaults: 0 for the int fields, and null for the strings
		/// and the Nullable fields. The DataContractSerializer creates instances without running a
		/// constructor. A member missing from the payload keeps that default, so an absent Orden or
		/// IdEmpresa reads back as 0 rather than failing.
		/// </summary>
		private int _Orden;
		private Nullable<int> _Anno;
		private Nullable<int> _Mess;
		private string _CodCuenta;
		private string _CodCuenta2;
		private string _NomCuenta;
		private string _DescripCuenta;
		private Nullable<int> _IdCliente;
		private string _NomTercero;
		private string _MesLetras;
		private Nullable<System.DateTime> _Fecha;
		private Nullable<decimal> _Debito;
		private Nullable<decimal> _Credito;
		private string _Nota;
		private string _DocRef;
		private string _Doc;
		private string _Doc_FC;
		private int _IdEncabCont;
		private int _Factor;
		private int _IdEmpresa;
		private string _CodDocumento;
		private int _IdCuentaTipo;
		private Nullable<int> _IdInventario;
		private Nullable<int> _IdAbonaDoc;
		private Nullable<int> _IdAbonaDif;
		private string _EmpresaCodigo;
		private int _IdClase;
		private Nullable<int> _IdCentroCosto;
		private string _NomCentroCosto;
		private int _IdDocumento;
		private int _IdEncab;
		private Nullable<decimal> _RetencionBase;
		private Nullable<decimal> _RetencionPorc;
		private Nullable<decimal> _RetencionBaseCuenta;
		private string _Identificacion;
		private string _NomEmpleado;
		private string _NomCiudad;
		private Nullable<decimal> _DebitoGAAP;
		private Nullable<decimal> _CreditoGAAP;
		private Nullable<decimal> _DebitoIFRS;
		private Nullable<decimal> _CreditoIFRS;
		private string _CodCtaUgpp;
		private string _NomCtaUgpp;
		private string _NumDocumento;
		private string _NomDocumento;
		private string _IdSucursal;
		private Nullable<decimal> _DebitoExt;
		private Nullable<decimal> _CreditoExt;
		#endregion

		/// <summary>
		/// Every property below is built the same way as Orden. The getter returns the backing
		/// field unchanged, and the setter stores into it behind an equality guard.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Orden
		{
			get
			{
				return this._Orden;
			}
			set
			{
				// Both operands are boxed before comparing, and two boxed ints compare by value,
				// so setting Orden to 5 when it already holds 5 skips the assignment. The outcome
				// matches a plain assignment. The guard only changes what is stored for types
				// whose Equals ignores part of the value, as with decimal and DateTime below.
				if ((object.Equals(value, this._Orden) == false))
				{
					this._Orden = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> Anno
		{
			get
			{
				return this._Anno;
			}
			set
			{
				// A Nullable<int> without a value boxes to a null reference, so null against null
				// counts as equal and is skipped. Null against 0 counts as different. Setting Anno
				// to 0 when it holds null stores 0, and setting it back to null stores null again.
				if ((object.Equals(value, this._Anno) == false))
				{
					this._Anno = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> Mess
		{
			get
			{
				return this._Mess;
			}
			set
			{
				if ((object.Equals(value, this._Mess) == false))
				{
					this._Mess = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CodCuenta
		{
			get
			{
				return this._CodCuenta;
			}
			set
			{
				// For strings, object.Equals ends in string equality, which is ordinal and
				// case-sensitive, so "a" replaces "A". A null replaces a non-null string and the
				// reverse.
				if ((object.Equals(value, this._CodCuenta) == false))
				{
					this._CodCuenta = value;
				}
			}
		}
		
		/// <summary>
		/// CodCuenta2 is stored independently of CodCuenta. Setting one never fills or checks the
		/// other.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CodCuenta2
		{
			get
			{
				return this._CodCuenta2;
			}
			set
			{
				if ((object.Equals(value, this._CodCuenta2) == false))
				{
					this._CodCuenta2 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta
		{
			get
			{
				return this._NomCuenta;
			}
			set
			{
				if ((object.Equals(value, this._NomCuenta) == false))
				{
					this._NomCuenta = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string DescripCuenta
		{
			get
			{
				return this._DescripCuenta;
			}
			set
			{
				if ((object.Equals(value, this._DescripCuenta) == false))
				{
					this._DescripCuenta = value;
				}
			}
		}
		
		/// <summary>
		/// IdCliente is nullable while several other Id members are plain int. A row can therefore
		/// leave IdCliente unset, but it cannot do so for IdEncabCont, IdEmpresa, IdClase,
		/// IdDocumento or IdEncab.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdCliente
		{
			get
			{
				return this._IdCliente;
			}
			set
			{
				if ((object.Equals(value, this._IdCliente) == false))
				{
					this._IdCliente = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomTercero
		{
			get
			{
				return this._NomTercero;
			}
			set
			{
				if ((object.Equals(value, this._NomTercero) == false))
				{
					this._NomTercero = value;
				}
			}
		}
		
		/// <summary>
		/// MesLetras is a separate stored string. Nothing here derives it from Mess or keeps the
		/// two consistent.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MesLetras
		{
			get
			{
				return this._MesLetras;
			}
			set
			{
				if ((object.Equals(value, this._MesLetras) == false))
				{
					this._MesLetras = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				// DateTime equality compares only the tick count and ignores Kind. Assigning a
				// value with the same ticks but a different Kind, such as Utc over Local, is
				// treated as no change, so the old Kind stays. This can shift the time when the
				// value is later converted or serialized.
				if ((object.Equals(value, this._Fecha) == false))
				{
					this._Fecha = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Debito
		{
			get
			{
				return this._Debito;
			}
			set
			{
				// Decimal equality compares numeric value, not scale. If Debito holds 10.5m,
				// assigning 10.50m is skipped and the stored value still formats as "10.5". The
				// same applies to every Nullable<decimal> property in this class.
				if ((object.Equals(value, this._Debito) == false))
				{
					this._Debito = value;
				}
			}
		}
		
		/// <summary>
		/// Credito is stored independently of Debito. Nothing here checks that only one of them is
		/// set or that any totals balance.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Credito
		{
			get
			{
				return this._Credito;
			}
			set
			{
				if ((object.Equals(value, this._Credito) == false))
				{
					this._Credito = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Nota
		{
			get
			{
				return this._Nota;
			}
			set
			{
				if ((object.Equals(value, this._Nota) == false))
				{
					this._Nota = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string DocRef
		{
			get
			{
				return this._DocRef;
			}
			set
			{
				if ((object.Equals(value, this._DocRef) == false))
				{
					this._DocRef = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Doc
		{
			get
			{
				return this._Doc;
			}
			set
			{
				if ((object.Equals(value, this._Doc) == false))
				{
					this._Doc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Doc_FC
		{
			get
			{
				return this._Doc_FC;
			}
			set
			{
				if ((object.Equals(value, this._Doc_FC) == false))
				{
					this._Doc_FC = value;
				}
			}
		}
		
		/// <summary>
		/// IdEncabCont is a non-nullable int, so a caller cannot express "no value", and an unset
		/// or missing IdEncabCont cannot be told apart from 0.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdEncabCont
		{
			get
			{
				return this._IdEncabCont;
			}
			set
			{
				if ((object.Equals(value, this._IdEncabCont) == false))
				{
					this._IdEncabCont = value;
				}
			}
		}
		
		/// <summary>
		/// Factor accepts any int, including 0 and negatives. No arithmetic uses it inside this
		/// class, so whatever reads it has to apply it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Factor
		{
			get
			{
				return this._Factor;
			}
			set
			{
				if ((object.Equals(value, this._Factor) == false))
				{
					this._Factor = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdEmpresa
		{
			get
			{
				return this._IdEmpresa;
			}
			set
			{
				if ((object.Equals(value, this._IdEmpresa) == false))
				{
					this._IdEmpresa = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CodDocumento
		{
			get
			{
				return this._CodDocumento;
			}
			set
			{
				if ((object.Equals(value, this._CodDocumento) == false))
				{
					this._CodDocumento = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdCuentaTipo
		{
			get
			{
				return this._IdCuentaTipo;
			}
			set
			{
				if ((object.Equals(value, this._IdCuentaTipo) == false))
				{
					this._IdCuentaTipo = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdInventario
		{
			get
			{
				return this._IdInventario;
			}
			set
			{
				if ((object.Equals(value, this._IdInventario) == false))
				{
					this._IdInventario = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdAbonaDoc
		{
			get
			{
				return this._IdAbonaDoc;
			}
			set
			{
				if ((object.Equals(value, this._IdAbonaDoc) == false))
				{
					this._IdAbonaDoc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdAbonaDif
		{
			get
			{
				return this._IdAbonaDif;
			}
			set
			{
				if ((object.Equals(value, this._IdAbonaDif) == false))
				{
					this._IdAbonaDif = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaCodigo
		{
			get
			{
				return this._EmpresaCodigo;
			}
			set
			{
				if ((object.Equals(value, this._EmpresaCodigo) == false))
				{
					this._EmpresaCodigo = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdClase
		{
			get
			{
				return this._IdClase;
			}
			set
			{
				if ((object.Equals(value, this._IdClase) == false))
				{
					this._IdClase = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> IdCentroCosto
		{
			get
			{
				return this._IdCentroCosto;
			}
			set
			{
				if ((object.Equals(value, this._IdCentroCosto) == false))
				{
					this._IdCentroCosto = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCentroCosto
		{
			get
			{
				return this._NomCentroCosto;
			}
			set
			{
				if ((object.Equals(value, this._NomCentroCosto) == false))
				{
					this._NomCentroCosto = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdDocumento
		{
			get
			{
				return this._IdDocumento;
			}
			set
			{
				if ((object.Equals(value, this._IdDocumento) == false))
				{
					this._IdDocumento = value;
				}
			}
		}
		
		/// <summary>
		/// IdEncab and IdEncabCont are two unrelated fields. Setting one leaves the other at
		/// whatever it held.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdEncab
		{
			get
			{
				return this._IdEncab;
			}
			set
			{
				if ((object.Equals(value, this._IdEncab) == false))
				{
					this._IdEncab = value;
				}
			}
		}
		
		/// <summary>
		/// RetencionBase, RetencionPorc and RetencionBaseCuenta are three separately stored values.
		/// None is computed from the others, and none is range-checked.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> RetencionBase
		{
			get
			{
				return this._RetencionBase;
			}
			set
			{
				if ((object.Equals(value, this._RetencionBase) == false))
				{
					this._RetencionBase = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> RetencionPorc
		{
			get
			{
				return this._RetencionPorc;
			}
			set
			{
				if ((object.Equals(value, this._RetencionPorc) == false))
				{
					this._RetencionPorc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> RetencionBaseCuenta
		{
			get
			{
				return this._RetencionBaseCuenta;
			}
			set
			{
				if ((object.Equals(value, this._RetencionBaseCuenta) == false))
				{
					this._RetencionBaseCuenta = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Identificacion
		{
			get
			{
				return this._Identificacion;
			}
			set
			{
				if ((object.Equals(value, this._Identificacion) == false))
				{
					this._Identificacion = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomEmpleado
		{
			get
			{
				return this._NomEmpleado;
			}
			set
			{
				if ((object.Equals(value, this._NomEmpleado) == false))
				{
					this._NomEmpleado = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCiudad
		{
			get
			{
				return this._NomCiudad;
			}
			set
			{
				if ((object.Equals(value, this._NomCiudad) == false))
				{
					this._NomCiudad = value;
				}
			}
		}
		
		/// <summary>
		/// The GAAP, IFRS and Ext debit/credit pairs have no link to Debito and Credito. Setting
		/// one pair never updates another.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> DebitoGAAP
		{
			get
			{
				return this._DebitoGAAP;
			}
			set
			{
				if ((object.Equals(value, this._DebitoGAAP) == false))
				{
					this._DebitoGAAP = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> CreditoGAAP
		{
			get
			{
				return this._CreditoGAAP;
			}
			set
			{
				if ((object.Equals(value, this._CreditoGAAP) == false))
				{
					this._CreditoGAAP = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> DebitoIFRS
		{
			get
			{
				return this._DebitoIFRS;
			}
			set
			{
				if ((object.Equals(value, this._DebitoIFRS) == false))
				{
					this._DebitoIFRS = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> CreditoIFRS
		{
			get
			{
				return this._CreditoIFRS;
			}
			set
			{
				if ((object.Equals(value, this._CreditoIFRS) == false))
				{
					this._CreditoIFRS = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CodCtaUgpp
		{
			get
			{
				return this._CodCtaUgpp;
			}
			set
			{
				if ((object.Equals(value, this._CodCtaUgpp) == false))
				{
					this._CodCtaUgpp = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCtaUgpp
		{
			get
			{
				return this._NomCtaUgpp;
			}
			set
			{
				if ((object.Equals(value, this._NomCtaUgpp) == false))
				{
					this._NomCtaUgpp = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NumDocumento
		{
			get
			{
				return this._NumDocumento;
			}
			set
			{
				if ((object.Equals(value, this._NumDocumento) == false))
				{
					this._NumDocumento = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomDocumento
		{
			get
			{
				return this._NomDocumento;
			}
			set
			{
				if ((object.Equals(value, this._NomDocumento) == false))
				{
					this._NomDocumento = value;
				}
			}
		}
		
		/// <summary>
		/// IdSucursal is typed string, unlike the other Id members, so the string rule above
		/// applies. A value such as "01" is distinct from "1", and no numeric parsing happens.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string IdSucursal
		{
			get
			{
				return this._IdSucursal;
			}
			set
			{
				if ((object.Equals(value, this._IdSucursal) == false))
				{
					this._IdSucursal = value;
				}
			}
		}
		
		/// <summary>
		/// DebitoExt follows the same decimal rule as Debito. Once a value is stored, a later value
		/// that differs only in trailing zeros leaves the original scale in place.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> DebitoExt
		{
			get
			{
				return this._DebitoExt;
			}
			set
			{
				if ((object.Equals(value, this._DebitoExt) == false))
				{
					this._DebitoExt = value;
				}
			}
		}
		
		/// <summary>
		/// CreditoExt comes last in source order, but the serializer orders elements
		/// alphabetically. Where a property sits in this file does not decide where it appears in
		/// the serialized output.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> CreditoExt
		{
			get
			{
				return this._CreditoExt;
			}
			set
			{
				if ((object.Equals(value, this._CreditoExt) == false))
				{
					this._CreditoExt = value;
				}
			}
		}
	}
}
