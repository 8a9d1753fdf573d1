/*
 * Holds one row of commission figures as a data contract for DataContractSerializer. Keys and
 * codes are int?, money, percentage and quantity amounts are decimal?, text is string, and there
 * is one DateTime? plus one non-nullable decimal. IsReference=true makes the serializer track
 * object identity, so an instance reached twice in one graph is written once and later occurrences
 * refer to it by id. Callers fill the object through the setters and the serializer reads it back
 * through the getters. Each setter stores a value only when it differs from the field under that
 * type's equality, and nothing else runs on a change.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	
	
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class GetComisiones_Result
	{
		
		/// <summary>
		/// The backing fields carry no serialization attribute; the DataMember marks sit on the
		/// properties, so serialization goes through the getters and setters, and a field added
		/// without a matching attributed property is left out of the serialized form.
		/// </summary>
		private System.Nullable<int> _IdClienteVend;
		
		private System.Nullable<int> _IdInventario;
		
		private string _NombreInventario;
		
		private System.Nullable<int> _IdAgrup1;
		
		/// <summary>
		/// Amounts use decimal?, so a missing value stays null rather than becoming 0; code that
		/// sums them must handle null, because lifted arithmetic turns 5m + null into null.
		/// </summary>
		private System.Nullable<decimal> _TotDcto;
		
		private System.Nullable<decimal> _TotIva;
		
		private System.Nullable<decimal> _TotSubTotSinDcto;
		
		private System.Nullable<decimal> _TotSubTotal;
		
		private System.Nullable<decimal> _TotCantConFactor;
		
		private System.Nullable<decimal> _TotValorUnitario;
		
		private System.Nullable<decimal> _ValorComisionVentas;
		
		private System.Nullable<decimal> _PorcComisionVentas;
		
		private System.Nullable<decimal> _ValorComisionRecaudo;
		
		private System.Nullable<decimal> _PorcComisionRecaudo;
		
		private System.Nullable<decimal> _ValorComiRecCont;
		
		private System.Nullable<decimal> _PorcComiRecCont;
		
		private System.Nullable<int> _IdEncab;
		
		private System.Nullable<int> _IdCuenta;
		
		private System.Nullable<int> _IdAbonaDoc;
		
		/// <summary>
		/// ValorRecaudo is the only amount here that cannot be null: a fresh instance holds 0m, and
		/// a missing value cannot be told apart from a real zero.
		/// </summary>
		private decimal _ValorRecaudo;
		
		private string _CodDocumento;
		
		private System.Nullable<int> _IdEmpresa;
		
		private string _IdPrefijo;
		
		private System.Nullable<int> _NumDocumento;
		
		private System.Nullable<System.DateTime> _fecha;
		
		private System.Nullable<int> _IdCliente1;
		
		private System.Nullable<int> _IdSucursal;
		
		private System.Nullable<int> _TipoComi;
		
		private System.Nullable<int> _TipoVend;
		
		private System.Nullable<decimal> _ComisionVentasTotal;

        private System.Nullable<int> _IdItem;

        private string _Cli2Identificacion;
		
		private string _Cli2Nombres;
		
		private string _Cli2Apellidos;
		
		private string _Cli2NomCompleto;
		
		private string _Cli1Identificacion;
		
		private string _Cli1NomCompleto;
		
		private string _NomAgrup1;
		
		private string _NomPrefijo;
		
		private string _NomSucursal;
		
		private string _EmpresaNombre;

        private System.Nullable<int> _IdItemFinal;

        /// <summary>
        /// Sets nothing, so after new every member keeps its type's default: null for the int?,
        /// decimal?, DateTime? and string members and 0m for ValorRecaudo. DataContractSerializer
        /// does not run constructors when deserializing, so a member absent from the incoming data
        /// keeps that same default.
        /// </summary>
        public GetComisiones_Result()
		{
		}
		
		/// <summary>
		/// No Name or Order is given, so the property name is the serialized member name, and
		/// members are written in ordinal alphabetical order rather than declaration order;
		/// renaming a property changes the contract.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdClienteVend
		{
			get
			{
				return this._IdClienteVend;
			}
			set
			{
				// Lifted comparison: with null stored and 5 assigned, null != 5 is true and 5 is
				// stored; with 5 stored and 5 assigned the test is false and the field keeps 5;
				// with 5 stored and null assigned, null is stored.
				if ((this._IdClienteVend != value))
				{				
					this._IdClienteVend = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdInventario
		{
			get
			{
				return this._IdInventario;
			}
			set
			{
				if ((this._IdInventario != value))
				{
					this._IdInventario = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreInventario
		{
			get
			{
				return this._NombreInventario;
			}
			set
			{
				// String != compares contents ordinally, so "ab" replaced by "AB" is stored, and
				// null replaced by an empty string counts as a change.
				if ((this._NombreInventario != value))
				{
					this._NombreInventario = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdAgrup1
		{
			get
			{
				return this._IdAgrup1;
			}
			set
			{
				if ((this._IdAgrup1 != value))
				{
					this._IdAgrup1 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotDcto
		{
			get
			{
				return this._TotDcto;
			}
			set
			{
				// Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares equal
				// and is skipped, so the field keeps 1.0m and formats as "1.0", not "1.00".
				if ((this._TotDcto != value))
				{
					this._TotDcto = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotIva
		{
			get
			{
				return this._TotIva;
			}
			set
			{
				if ((this._TotIva != value))
				{
					this._TotIva = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotSubTotSinDcto
		{
			get
			{
				return this._TotSubTotSinDcto;
			}
			set
			{
				if ((this._TotSubTotSinDcto != value))
				{
					this._TotSubTotSinDcto = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotSubTotal
		{
			get
			{
				return this._TotSubTotal;
			}
			set
			{
				if ((this._TotSubTotal != value))
				{
					this._TotSubTotal = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotCantConFactor
		{
			get
			{
				return this._TotCantConFactor;
			}
			set
			{
				if ((this._TotCantConFactor != value))
				{
					this._TotCantConFactor = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> TotValorUnitario
		{
			get
			{
				return this._TotValorUnitario;
			}
			set
			{
				if ((this._TotValorUnitario != value))
				{
					this._TotValorUnitario = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> ValorComisionVentas
		{
			get
			{
				return this._ValorComisionVentas;
			}
			set
			{
				if ((this._ValorComisionVentas != value))
				{
					this._ValorComisionVentas = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> PorcComisionVentas
		{
			get
			{
				return this._PorcComisionVentas;
			}
			set
			{
				if ((this._PorcComisionVentas != value))
				{
					this._PorcComisionVentas = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> ValorComisionRecaudo
		{
			get
			{
				return this._ValorComisionRecaudo;
			}
			set
			{
				if ((this._ValorComisionRecaudo != value))
				{
					this._ValorComisionRecaudo = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> PorcComisionRecaudo
		{
			get
			{
				return this._PorcComisionRecaudo;
			}
			set
			{
				if ((this._PorcComisionRecaudo != value))
				{
					this._PorcComisionRecaudo = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> ValorComiRecCont
		{
			get
			{
				return this._ValorComiRecCont;
			}
			set
			{
				if ((this._ValorComiRecCont != value))
				{
					this._ValorComiRecCont = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> PorcComiRecCont
		{
			get
			{
				return this._PorcComiRecCont;
			}
			set
			{
				if ((this._PorcComiRecCont != value))
				{
					this._PorcComiRecCont = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdEncab
		{
			get
			{
				return this._IdEncab;
			}
			set
			{
				if ((this._IdEncab != value))
				{
					this._IdEncab = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdCuenta
		{
			get
			{
				return this._IdCuenta;
			}
			set
			{
				if ((this._IdCuenta != value))
				{
					this._IdCuenta = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdAbonaDoc
		{
			get
			{
				return this._IdAbonaDoc;
			}
			set
			{
				if ((this._IdAbonaDoc != value))
				{
					this._IdAbonaDoc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal ValorRecaudo
		{
			get
			{
				return this._ValorRecaudo;
			}
			set
			{
				// Plain decimal comparison with no null case; assigning 0m to a new instance is
				// skipped because the field already holds 0m.
				if ((this._ValorRecaudo != value))
				{
					this._ValorRecaudo = value;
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
				if ((this._CodDocumento != value))
				{
					this._CodDocumento = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdEmpresa
		{
			get
			{
				return this._IdEmpresa;
			}
			set
			{
				if ((this._IdEmpresa != value))
				{
					this._IdEmpresa = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string IdPrefijo
		{
			get
			{
				return this._IdPrefijo;
			}
			set
			{
				if ((this._IdPrefijo != value))
				{
					this._IdPrefijo = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> NumDocumento
		{
			get
			{
				return this._NumDocumento;
			}
			set
			{
				if ((this._NumDocumento != value))
				{
					this._NumDocumento = value;
				}
			}
		}
		
		/// <summary>
		/// Ordinal ordering puts uppercase before lowercase, so this lowercase member is written
		/// last of all, after TotValorUnitario and ValorRecaudo.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> fecha
		{
			get
			{
				return this._fecha;
			}
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as equal, and the Kind already stored is kept.
				if ((this._fecha != value))
				{
					this._fecha = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdCliente1
		{
			get
			{
				return this._IdCliente1;
			}
			set
			{
				if ((this._IdCliente1 != value))
				{
					this._IdCliente1 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdSucursal
		{
			get
			{
				return this._IdSucursal;
			}
			set
			{
				if ((this._IdSucursal != value))
				{
					this._IdSucursal = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> TipoComi
		{
			get
			{
				return this._TipoComi;
			}
			set
			{
				if ((this._TipoComi != value))
				{
					this._TipoComi = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> TipoVend
		{
			get
			{
				return this._TipoVend;
			}
			set
			{
				if ((this._TipoVend != value))
				{
					this._TipoVend = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> ComisionVentasTotal
		{
			get
			{
				return this._ComisionVentasTotal;
			}
			set
			{
				if ((this._ComisionVentasTotal != value))
				{
					this._ComisionVentasTotal = value;
				}
			}
		}
		/// <summary>
		/// In the written order IdInventario comes before IdItem ('n' sorts before 't'), and IdItem
		/// comes before IdItemFinal because a prefix sorts first.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdItem
		{
			get
			{
				return this._IdItem;
			}
			set
			{
				if ((this._IdItem != value))
				{
					this._IdItem = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Cli2Identificacion
		{
			get
			{
				return this._Cli2Identificacion;
			}
			set
			{
				if ((this._Cli2Identificacion != value))
				{
					this._Cli2Identificacion = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Cli2Nombres
		{
			get
			{
				return this._Cli2Nombres;
			}
			set
			{
				if ((this._Cli2Nombres != value))
				{
					this._Cli2Nombres = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Cli2Apellidos
		{
			get
			{
				return this._Cli2Apellidos;
			}
			set
			{
				if ((this._Cli2Apellidos != value))
				{
					this._Cli2Apellidos = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Cli2NomCompleto
		{
			get
			{
				return this._Cli2NomCompleto;
			}
			set
			{
				if ((this._Cli2NomCompleto != value))
				{
					this._Cli2NomCompleto = value;
				}
			}
		}
		
		/// <summary>
		/// Although declared after the Cli2 members, Cli1Identificacion and Cli1NomCompleto are
		/// written before them, since '1' sorts before '2'.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Cli1Identificacion
		{
			get
			{
				return this._Cli1Identificacion;
			}
			set
			{
				if ((this._Cli1Identificacion != value))
				{
					this._Cli1Identificacion = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Cli1NomCompleto
		{
			get
			{
				return this._Cli1NomCompleto;
			}
			set
			{
				if ((this._Cli1NomCompleto != value))
				{
					this._Cli1NomCompleto = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomAgrup1
		{
			get
			{
				return this._NomAgrup1;
			}
			set
			{
				if ((this._NomAgrup1 != value))
				{
					this._NomAgrup1 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomPrefijo
		{
			get
			{
				return this._NomPrefijo;
			}
			set
			{
				if ((this._NomPrefijo != value))
				{
					this._NomPrefijo = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomSucursal
		{
			get
			{
				return this._NomSucursal;
			}
			set
			{
				if ((this._NomSucursal != value))
				{
					this._NomSucursal = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EmpresaNombre
		{
			get
			{
				return this._EmpresaNombre;
			}
			set
			{
				if ((this._EmpresaNombre != value))
				{
					this._EmpresaNombre = value;
				}
			}
		}

		/// <summary>
		/// Declared last, but alphabetical ordering writes it right after IdItem, among the other
		/// Id members.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> IdItemFinal
		{
			get
			{
				return this._IdItemFinal;
			}
			set
			{
				if ((this._IdItemFinal != value))
				{
					this._IdItemFinal = value;
				}
			}
		}
	}
}
