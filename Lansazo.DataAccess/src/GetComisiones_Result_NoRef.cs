/*
 * Carries the same members, with the same names and types, as GetComisiones_Result, but as a plain
 * class with no data-contract attributes and so no reference-identity tracking. Each setter
 * assigns unconditionally, and the empty constructor leaves every member at its default. If given
 * to DataContractSerializer, a class without DataContract is serialized through all its public
 * read/write properties, so a member added here joins that output with no attribute needed.
 * Neither class derives from the other, so a member added to one has to be added to the other by
 * hand to keep them alike.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.Linq.Expressions;
	
	
	public partial class GetComisiones_Result_NoRef
	{
		
		/// <summary>
		/// Fields mirror GetComisiones_Result one for one and in the same order; copying between
		/// the two means assigning each property, since no shared base type links them.
		/// </summary>
		private System.Nullable<int> _IdClienteVend;
		
		private System.Nullable<int> _IdInventario;
		
		private string _NombreInventario;
		
		private System.Nullable<int> _IdAgrup1;
		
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
		/// Non-nullable here as well, so copying it from GetComisiones_Result needs no null
		/// handling, while each decimal? member carries null across unchanged.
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
        /// Leaves all members at their defaults: null for the nullable and string members and 0m
        /// for ValorRecaudo.
        /// </summary>
        public GetComisiones_Result_NoRef()
		{
		}
		
		public System.Nullable<int> IdClienteVend
		{
			get
			{
				return this._IdClienteVend;
			}
			set
			{
				// Assigns with no comparison, so assigning the value already stored costs nothing
				// more than the store itself.
				this._IdClienteVend = value;
			}
		}
		
		public System.Nullable<int> IdInventario
		{
			get
			{
				return this._IdInventario;
			}
			set
			{
				this._IdInventario = value;
			}
		}
		
		public string NombreInventario
		{
			get
			{
				return this._NombreInventario;
			}
			set
			{
				// With no equality test, an empty string always replaces null and null always
				// replaces an empty string, just as in the change-checked setter, because those
				// two compare unequal.
				this._NombreInventario = value;
			}
		}
		
		public System.Nullable<int> IdAgrup1
		{
			get
			{
				return this._IdAgrup1;
			}
			set
			{
				this._IdAgrup1 = value;
			}
		}
		
		public System.Nullable<decimal> TotDcto
		{
			get
			{
				return this._TotDcto;
			}
			set
			{
				// Unlike the change-checked setter in GetComisiones_Result, assigning 1.00m over a
				// stored 1.0m replaces it, so the getter returns the scale of the last value set.
				this._TotDcto = value;
			}
		}
		
		public System.Nullable<decimal> TotIva
		{
			get
			{
				return this._TotIva;
			}
			set
			{
				this._TotIva = value;
			}
		}
		
		public System.Nullable<decimal> TotSubTotSinDcto
		{
			get
			{
				return this._TotSubTotSinDcto;
			}
			set
			{
				this._TotSubTotSinDcto = value;
			}
		}
		
		public System.Nullable<decimal> TotSubTotal
		{
			get
			{
				return this._TotSubTotal;
			}
			set
			{
				this._TotSubTotal = value;
			}
		}
		
		public System.Nullable<decimal> TotCantConFactor
		{
			get
			{
				return this._TotCantConFactor;
			}
			set
			{
				this._TotCantConFactor = value;
			}
		}
		
		public System.Nullable<decimal> TotValorUnitario
		{
			get
			{
				return this._TotValorUnitario;
			}
			set
			{
				this._TotValorUnitario = value;
			}
		}
		
		public System.Nullable<decimal> ValorComisionVentas
		{
			get
			{
				return this._ValorComisionVentas;
			}
			set
			{
				this._ValorComisionVentas = value;
			}
		}
		
		public System.Nullable<decimal> PorcComisionVentas
		{
			get
			{
				return this._PorcComisionVentas;
			}
			set
			{
				this._PorcComisionVentas = value;
			}
		}
		
		public System.Nullable<decimal> ValorComisionRecaudo
		{
			get
			{
				return this._ValorComisionRecaudo;
			}
			set
			{
				this._ValorComisionRecaudo = value;
			}
		}
		
		public System.Nullable<decimal> PorcComisionRecaudo
		{
			get
			{
				return this._PorcComisionRecaudo;
			}
			set
			{
				this._PorcComisionRecaudo = value;
			}
		}
		
		public System.Nullable<decimal> ValorComiRecCont
		{
			get
			{
				return this._ValorComiRecCont;
			}
			set
			{
				this._ValorComiRecCont = value;
			}
		}
		
		public System.Nullable<decimal> PorcComiRecCont
		{
			get
			{
				return this._PorcComiRecCont;
			}
			set
			{
				this._PorcComiRecCont = value;
			}
		}
		
		public System.Nullable<int> IdEncab
		{
			get
			{
				return this._IdEncab;
			}
			set
			{
				this._IdEncab = value;
			}
		}
		
		public System.Nullable<int> IdCuenta
		{
			get
			{
				return this._IdCuenta;
			}
			set
			{
				this._IdCuenta = value;
			}
		}
		
		public System.Nullable<int> IdAbonaDoc
		{
			get
			{
				return this._IdAbonaDoc;
			}
			set
			{
				this._IdAbonaDoc = value;
			}
		}
		
		public decimal ValorRecaudo
		{
			get
			{
				return this._ValorRecaudo;
			}
			set
			{
				// The only non-nullable amount; a copy into it from a decimal? source needs an
				// explicit rule for null, such as GetValueOrDefault(), which gives 0m.
				this._ValorRecaudo = value;
			}
		}
		
		public string CodDocumento
		{
			get
			{
				return this._CodDocumento;
			}
			set
			{
				this._CodDocumento = value;
			}
		}
		
		public System.Nullable<int> IdEmpresa
		{
			get
			{
				return this._IdEmpresa;
			}
			set
			{
				this._IdEmpresa = value;
			}
		}
		
		public string IdPrefijo
		{
			get
			{
				return this._IdPrefijo;
			}
			set
			{
				this._IdPrefijo = value;
			}
		}
		
		public System.Nullable<int> NumDocumento
		{
			get
			{
				return this._NumDocumento;
			}
			set
			{
				this._NumDocumento = value;
			}
		}
		
		/// <summary>
		/// Without attributes the property name is still the member name, and the lowercase fecha
		/// again sorts after every uppercase member.
		/// </summary>
		public System.Nullable<System.DateTime> fecha
		{
			get
			{
				return this._fecha;
			}
			set
			{
				// Stores the incoming value as is, so the last assigned Kind is kept even when the
				// ticks match the old value.
				this._fecha = value;
			}
		}
		
		public System.Nullable<int> IdCliente1
		{
			get
			{
				return this._IdCliente1;
			}
			set
			{
				this._IdCliente1 = value;
			}
		}
		
		public System.Nullable<int> IdSucursal
		{
			get
			{
				return this._IdSucursal;
			}
			set
			{
				this._IdSucursal = value;
			}
		}
		
		public System.Nullable<int> TipoComi
		{
			get
			{
				return this._TipoComi;
			}
			set
			{
				this._TipoComi = value;
			}
		}
		
		public System.Nullable<int> TipoVend
		{
			get
			{
				return this._TipoVend;
			}
			set
			{
				this._TipoVend = value;
			}
		}
		
		public System.Nullable<decimal> ComisionVentasTotal
		{
			get
			{
				return this._ComisionVentasTotal;
			}
			set
			{
				this._ComisionVentasTotal = value;
			}
		}
		/// <summary>
		/// IdItem and IdItemFinal are separate nullable fields; setting one leaves the other
		/// untouched.
		/// </summary>
		public System.Nullable<int> IdItem
		{
			get
			{
				return this._IdItem;
			}
			set
			{
				this._IdItem = value;
			}
		}
		
		public string Cli2Identificacion
		{
			get
			{
				return this._Cli2Identificacion;
			}
			set
			{
				this._Cli2Identificacion = value;
			}
		}
		
		public string Cli2Nombres
		{
			get
			{
				return this._Cli2Nombres;
			}
			set
			{
				this._Cli2Nombres = value;
			}
		}
		
		public string Cli2Apellidos
		{
			get
			{
				return this._Cli2Apellidos;
			}
			set
			{
				this._Cli2Apellidos = value;
			}
		}
		
		public string Cli2NomCompleto
		{
			get
			{
				return this._Cli2NomCompleto;
			}
			set
			{
				this._Cli2NomCompleto = value;
			}
		}
		
		public string Cli1Identificacion
		{
			get
			{
				return this._Cli1Identificacion;
			}
			set
			{
				this._Cli1Identificacion = value;
			}
		}
		
		public string Cli1NomCompleto
		{
			get
			{
				return this._Cli1NomCompleto;
			}
			set
			{
				this._Cli1NomCompleto = value;
			}
		}
		
		public string NomAgrup1
		{
			get
			{
				return this._NomAgrup1;
			}
			set
			{
				this._NomAgrup1 = value;
			}
		}
		
		public string NomPrefijo
		{
			get
			{
				return this._NomPrefijo;
			}
			set
			{
				this._NomPrefijo = value;
			}
		}
		
		public string NomSucursal
		{
			get
			{
				return this._NomSucursal;
			}
			set
			{
				this._NomSucursal = value;
			}
		}
		
		public string EmpresaNombre
		{
			get
			{
				return this._EmpresaNombre;
			}
			set
			{
				this._EmpresaNombre = value;
			}
		}

		/// <summary>
		/// Last of the mirrored members; its counterpart in GetComisiones_Result is likewise
		/// IdItemFinal, of type int?.
		/// </summary>
		public System.Nullable<int> IdItemFinal
		{
			get
			{
				return this._IdItemFinal;
			}
			set
			{
				this._IdItemFinal = value;
			}
		}
	}
}
