/*
 * Carries the same fifteen values as GetMayorYBalances_Result, with the same names and types, but
 * as a bare holder with no serialization attributes and no ValueComparer check. Each setter stores
 * its value directly, so any assignment, including null or the value already held, overwrites the
 * field. No reference tracking is asked for on this class.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
	
	/// <summary>Represents the resulting row from executing the GetMayorYBalances sproc.</summary>
	public partial class GetMayorYBalances_Result_NoRef
	{
		
		/// <summary>
		/// No constructor is declared, so the compiler supplies a parameterless one and every
		/// property reads null until it is set.
		/// </summary>
		private string _CodCuenta;
		
		private string _NomCuenta;
		
		/// <summary>
		/// These nullable decimals follow the same rules as in the other class: null carries
		/// through lifted arithmetic, so check HasValue before summing or comparing.
		/// </summary>
		private global::System.Nullable<decimal> _TotalDebitos;
		
		private global::System.Nullable<decimal> _TotalCreditos;
		
		private global::System.Nullable<decimal> _SaldoIniDebito;
		
		private global::System.Nullable<decimal> _SaldoIniCredito;
		
		private global::System.Nullable<decimal> _SaldoFinDebito;
		
		private global::System.Nullable<decimal> _SaldoFinCredito;
		
		private string _NomCuenta1;
		
		private string _NomCuenta2;
		
		private string _NomCuenta3;
		
		private string _NomCuenta4;
		
		private string _NomCuenta5;
		
		private string _NomCuenta6;
		
		private string _NomCuenta7;
		
		public string CodCuenta
		{
			get
			{
				return this._CodCuenta;
			}
			set
			{
				// Unlike the guarded setter in GetMayorYBalances_Result, this one never calls
				// AreEqual, which is the only difference in how the two classes behave on
				// assignment.
				this._CodCuenta = value;
			}
		}
		
		public string NomCuenta
		{
			get
			{
				return this._NomCuenta;
			}
			set
			{
				this._NomCuenta = value;
			}
		}
		
		public global::System.Nullable<decimal> TotalDebitos
		{
			get
			{
				return this._TotalDebitos;
			}
			set
			{
				this._TotalDebitos = value;
			}
		}
		
		public global::System.Nullable<decimal> TotalCreditos
		{
			get
			{
				return this._TotalCreditos;
			}
			set
			{
				this._TotalCreditos = value;
			}
		}
		
		public global::System.Nullable<decimal> SaldoIniDebito
		{
			get
			{
				return this._SaldoIniDebito;
			}
			set
			{
				this._SaldoIniDebito = value;
			}
		}
		
		public global::System.Nullable<decimal> SaldoIniCredito
		{
			get
			{
				return this._SaldoIniCredito;
			}
			set
			{
				this._SaldoIniCredito = value;
			}
		}
		
		public global::System.Nullable<decimal> SaldoFinDebito
		{
			get
			{
				return this._SaldoFinDebito;
			}
			set
			{
				this._SaldoFinDebito = value;
			}
		}
		
		public global::System.Nullable<decimal> SaldoFinCredito
		{
			get
			{
				return this._SaldoFinCredito;
			}
			set
			{
				this._SaldoFinCredito = value;
			}
		}
		
		public string NomCuenta1
		{
			get
			{
				return this._NomCuenta1;
			}
			set
			{
				this._NomCuenta1 = value;
			}
		}
		
		public string NomCuenta2
		{
			get
			{
				return this._NomCuenta2;
			}
			set
			{
				this._NomCuenta2 = value;
			}
		}
		
		public string NomCuenta3
		{
			get
			{
				return this._NomCuenta3;
			}
			set
			{
				this._NomCuenta3 = value;
			}
		}
		
		public string NomCuenta4
		{
			get
			{
				return this._NomCuenta4;
			}
			set
			{
				this._NomCuenta4 = value;
			}
		}
		
		public string NomCuenta5
		{
			get
			{
				return this._NomCuenta5;
			}
			set
			{
				this._NomCuenta5 = value;
			}
		}
		
		public string NomCuenta6
		{
			get
			{
				return this._NomCuenta6;
			}
			set
			{
				this._NomCuenta6 = value;
			}
		}
		
		public string NomCuenta7
		{
			get
			{
				return this._NomCuenta7;
			}
			set
			{
				// This is the last of the fifteen properties. Keep names and types in step with
				// GetMayorYBalances_Result so that both classes go on describing the same row.
				this._NomCuenta7 = value;
			}
		}
	}
}
#pragma warning restore 1591
