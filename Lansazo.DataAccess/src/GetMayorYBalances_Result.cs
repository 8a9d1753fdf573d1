#pragma warning disable 1591

namespace Lansazo.DataAccess
{
	
	/// <summary>Represents the resulting row from executing the GetMayorYBalances sproc.</summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class GetMayorYBalances_Result
	{
		
		/// <summary>
		/// Strings start as null, and nothing here trims, checks or limits them, so whatever the
		/// caller assigns is kept as given.
		/// </summary>
		private string _CodCuenta;
		
		private string _NomCuenta;
		
		/// <summary>
		/// The decimals are nullable so a row can carry no value rather than zero. With C# lifted
		/// operators any arithmetic that touches a null gives null: TotalDebitos 100 minus
		/// TotalCreditos null yields null. Callers that need a number must check HasValue or use
		/// GetValueOrDefault.
		/// </summary>
		private global::System.Nullable<decimal> _TotalDebitos;
		
		private global::System.Nullable<decimal> _TotalCreditos;
		
		/// <summary>
		/// The opening balance is held as separate debit and credit fields rather than one signed
		/// value, and nothing here stops both from holding values at once.
		/// </summary>
		private global::System.Nullable<decimal> _SaldoIniDebito;
		
		private global::System.Nullable<decimal> _SaldoIniCredito;
		
		private global::System.Nullable<decimal> _SaldoFinDebito;
		
		/// <summary>
		/// The closing pair uses the same debit/credit split, but no code here works it out from
		/// the opening balance and the totals, so it keeps whatever was assigned.
		/// </summary>
		private global::System.Nullable<decimal> _SaldoFinCredito;
		
		/// <summary>
		/// NomCuenta1 through NomCuenta7 are independent strings with no link in code to NomCuenta
		/// or to each other, and any of them may be null.
		/// </summary>
		private string _NomCuenta1;
		
		private string _NomCuenta2;
		
		private string _NomCuenta3;
		
		private string _NomCuenta4;
		
		private string _NomCuenta5;
		
		private string _NomCuenta6;
		
		private string _NomCuenta7;
		
		/// <summary>
		/// The constructor sets nothing, so every field keeps its default and a new instance
		/// reports null for all fifteen properties until they are set.
		/// </summary>
		public GetMayorYBalances_Result()
		{
		}
		
		/// <summary>
		/// DataMember opts the property into serialization. Because the class sets
		/// IsReference=true, an instance that appears more than once in a graph is written once and
		/// then referred to by id.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CodCuenta
		{
			get
			{
				return this._CodCuenta;
			}
			set
			{
				// The field is written only when ValueComparer.AreEqual returns false for the new and
				// current values. Every setter in this class follows the same pattern, so a new
				// column should copy it to keep behaviour uniform.
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._CodCuenta) == false))
				{
					this._CodCuenta = value;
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
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta) == false))
				{
					this._NomCuenta = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> TotalDebitos
		{
			get
			{
				return this._TotalDebitos;
			}
			set
			{
				// This setter uses the same guard on a nullable decimal: when AreEqual reports a
				// match, the assignment is skipped and the field keeps what it held.
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._TotalDebitos) == false))
				{
					this._TotalDebitos = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> TotalCreditos
		{
			get
			{
				return this._TotalCreditos;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._TotalCreditos) == false))
				{
					this._TotalCreditos = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> SaldoIniDebito
		{
			get
			{
				return this._SaldoIniDebito;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._SaldoIniDebito) == false))
				{
					this._SaldoIniDebito = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> SaldoIniCredito
		{
			get
			{
				return this._SaldoIniCredito;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._SaldoIniCredito) == false))
				{
					this._SaldoIniCredito = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> SaldoFinDebito
		{
			get
			{
				return this._SaldoFinDebito;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._SaldoFinDebito) == false))
				{
					this._SaldoFinDebito = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> SaldoFinCredito
		{
			get
			{
				return this._SaldoFinCredito;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._SaldoFinCredito) == false))
				{
					this._SaldoFinCredito = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta1
		{
			get
			{
				return this._NomCuenta1;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta1) == false))
				{
					this._NomCuenta1 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta2
		{
			get
			{
				return this._NomCuenta2;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta2) == false))
				{
					this._NomCuenta2 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta3
		{
			get
			{
				return this._NomCuenta3;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta3) == false))
				{
					this._NomCuenta3 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta4
		{
			get
			{
				return this._NomCuenta4;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta4) == false))
				{
					this._NomCuenta4 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta5
		{
			get
			{
				return this._NomCuenta5;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta5) == false))
				{
					this._NomCuenta5 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta6
		{
			get
			{
				return this._NomCuenta6;
			}
			set
			{
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta6) == false))
				{
					this._NomCuenta6 = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NomCuenta7
		{
			get
			{
				return this._NomCuenta7;
			}
			set
			{
				// The last guarded setter works like the rest: it only writes its own field,
				// raises no notification and leaves the other properties untouched.
				if ((global::Lansazo.DataAccess.ValueComparer.AreEqual(value, this._NomCuenta7) == false))
				{
					this._NomCuenta7 = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
