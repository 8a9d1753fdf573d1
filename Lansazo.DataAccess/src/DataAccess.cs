#pragma warning disable 1591

namespace Lansazo.DataAccess
{
	using System;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;

	// ReSharper disable InvokeAsExtensionMethod
	// ReSharper disable PartialTypeWithSinglePart
	// ReSharper disable PartialMethodWithSinglePart
	// ReSharper disable RedundantNameQualifier
	// ReSharper disable RedundantOverridenMember
	// ReSharper disable UseNameofExpression
	// Namespace = Lansazo.DataAccess

	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public  class GetBalanceGeneral_Result
	{
		/// <summary>
		/// Backing fields start out null, since every field is a string or a nullable value type.
		/// Because the class is marked with IsReference=true, DataContractSerializer writes one
		/// instance that occurs several times in a graph only once and points to it by an id after
		/// that. Reading that output back needs a serializer that understands those id and ref
		/// attributes.
		/// </summary>
		private string _TipoCuenta;
		private string _CodCuenta;
		private string _Cuenta_Tercero;
		/// <summary>
		/// SaldoFin, SaldoGAAP, SaldoIFRS, Diferencia and SaldoFinExt are nullable decimals, so
		/// null, meaning no value, stays distinct from zero.
		/// </summary>
		private System.Nullable<decimal> _SaldoFin;
		private System.Nullable<decimal> _SaldoGAAP;
		private System.Nullable<decimal> _SaldoIFRS;
		/// <summary>
		/// Diferencia is stored only as given; nothing here derives it from SaldoGAAP and
		/// SaldoIFRS, so a caller that changes either balance must also set it.
		/// </summary>
		private System.Nullable<decimal> _Diferencia;
		/// <summary>
		/// Three states: true, false, and null when no flag was supplied.
		/// </summary>
		private System.Nullable<bool> _DetallarCliente;
		/// <summary>
		/// Numbered fields 1 to 7 of CodNiv, NomCta, NomCuenta and NomCuentaEsp are independent;
		/// setting one slot does not clear or check the others.
		/// </summary>
		private string _CodNiv1;
		private string _CodNiv2;
		private string _CodNiv3;
		private string _CodNiv4;
		private string _CodNiv5;
		private string _CodNiv6;
		private string _CodNiv7;
		private string _NomCta1;
		private string _NomCta2;
		private string _NomCta3;
		private string _NomCta4;
		private string _NomCta5;
		private string _NomCta6;
		private string _NomCta7;
		private string _NomCuenta1;
		private string _NomCuenta2;
		private string _NomCuenta3;
		private string _NomCuenta4;
		private string _NomCuenta5;
		private string _NomCuenta6;
		private string _NomCuenta7;
		private string _NomCuentaEsp1;
		private string _NomCuentaEsp2;
		private string _NomCuentaEsp3;
		private string _NomCuentaEsp4;
		private string _NomCuentaEsp5;
		private string _NomCuentaEsp6;
		private string _NomCuentaEsp7;
		/// <summary>
		/// Ano, Mes and Dia are separate nullable ints with no range or calendar check, so a month
		/// of 13 or a day of 31 in a 30-day month is kept as is.
		/// </summary>
		private System.Nullable<int> _Ano;
		private System.Nullable<int> _Mes;
		private System.Nullable<int> _Dia;
		private string _Identificacion;
		private System.Nullable<decimal> _SaldoFinExt;
		/// <summary>
		/// Runs only when code calls new; DataContractSerializer builds instances without calling
		/// any constructor, so defaults placed here would be missing on deserialized objects.
		/// </summary>
		public GetBalanceGeneral_Result()
		{
		}
		#region Data Members

		/// <summary>
		/// With no Name or Order set, the element name is the property name and members are written
		/// in alphabetical order, so renaming a property changes the wire format.
		/// </summary>
		[DataMember]
		public string TipoCuenta
		{
			get
			{
				return this._TipoCuenta;
			}
			set
			{
				// String != compares text by value and accepts null on either side, so assigning
				// an equal string keeps the current reference and assigning null clears the field.
				// No notification is raised, so the check changes nothing a caller can see.
				if (((_TipoCuenta != value))) 
				{
					this._TipoCuenta = value;
				}
			}
		}

		[DataMember]
		public string CodCuenta
		{
			get
			{
				return this._CodCuenta;
			}
			set
			{
				if (((_CodCuenta != value))) 
				{
					this._CodCuenta = value;
				}
			}
		}

		[DataMember]
		public string Cuenta_Tercero
		{
			get
			{
				return this._Cuenta_Tercero;
			}
			set
			{
				if (((_Cuenta_Tercero != value))) 
				{
					this._Cuenta_Tercero = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<decimal> SaldoFin
		{
			get
			{
				return this._SaldoFin;
			}
			set
			{
				// Decimal equality ignores scale: if 1.0m is stored and 1.00m is assigned, the two
				// compare equal, the guard skips the write, and ToString still gives "1.0" rather
				// than "1.00".
				if ((_SaldoFin != value)) 
				{
					this._SaldoFin = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<decimal> SaldoGAAP
		{
			get
			{
				return this._SaldoGAAP;
			}
			set
			{
				if ((_SaldoGAAP != value)) 
				{
					this._SaldoGAAP = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<decimal> SaldoIFRS
		{
			get
			{
				return this._SaldoIFRS;
			}
			set
			{
				if ((_SaldoIFRS != value)) 
				{
					this._SaldoIFRS = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<decimal> Diferencia
		{
			get
			{
				return this._Diferencia;
			}
			set
			{
				if ((_Diferencia != value)) 
				{
					this._Diferencia = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<bool> DetallarCliente
		{
			get
			{
				return this._DetallarCliente;
			}
			set
			{
				// Lifted nullable comparison: null != null is false, so null stays null, while
				// null != false is true, so the assignment happens.
				if ((_DetallarCliente != value)) 
				{
					this._DetallarCliente = value;
				}
			}
		}

		[DataMember]
		public string CodNiv1
		{
			get
			{
				return this._CodNiv1;
			}
			set
			{
				if (((_CodNiv1 != value))) 
				{
					this._CodNiv1 = value;
				}
			}
		}

		[DataMember]
		public string CodNiv2
		{
			get
			{
				return this._CodNiv2;
			}
			set
			{
				if (((_CodNiv2 != value))) 
				{
					this._CodNiv2 = value;
				}
			}
		}

		[DataMember]
		public string CodNiv3
		{
			get
			{
				return this._CodNiv3;
			}
			set
			{
				if (((_CodNiv3 != value))) 
				{
					this._CodNiv3 = value;
				}
			}
		}

		[DataMember]
		public string CodNiv4
		{
			get
			{
				return this._CodNiv4;
			}
			set
			{
				if (((_CodNiv4 != value))) 
				{
					this._CodNiv4 = value;
				}
			}
		}

		[DataMember]
		public string CodNiv5
		{
			get
			{
				return this._CodNiv5;
			}
			set
			{
				if (((_CodNiv5 != value))) 
				{
					this._CodNiv5 = value;
				}
			}
		}

		[DataMember]
		public string CodNiv6
		{
			get
			{
				return this._CodNiv6;
			}
			set
			{
				if (((_CodNiv6 != value))) 
				{
					this._CodNiv6 = value;
				}
			}
		}

		[DataMember]
		public string CodNiv7
		{
			get
			{
				return this._CodNiv7;
			}
			set
			{
				if (((_CodNiv7 != value))) 
				{
					this._CodNiv7 = value;
				}
			}
		}

		[DataMember]
		public string NomCta1
		{
			get
			{
				return this._NomCta1;
			}
			set
			{
				if (((_NomCta1 != value))) 
				{
					this._NomCta1 = value;
				}
			}
		}

		[DataMember]
		public string NomCta2
		{
			get
			{
				return this._NomCta2;
			}
			set
			{
				if (((_NomCta2 != value))) 
				{
					this._NomCta2 = value;
				}
			}
		}

		[DataMember]
		public string NomCta3
		{
			get
			{
				return this._NomCta3;
			}
			set
			{
				if (((_NomCta3 != value))) 
				{
					this._NomCta3 = value;
				}
			}
		}

		[DataMember]
		public string NomCta4
		{
			get
			{
				return this._NomCta4;
			}
			set
			{
				if (((_NomCta4 != value))) 
				{
					this._NomCta4 = value;
				}
			}
		}

		[DataMember]
		public string NomCta5
		{
			get
			{
				return this._NomCta5;
			}
			set
			{
				if (((_NomCta5 != value))) 
				{
					this._NomCta5 = value;
				}
			}
		}

		[DataMember]
		public string NomCta6
		{
			get
			{
				return this._NomCta6;
			}
			set
			{
				if (((_NomCta6 != value))) 
				{
					this._NomCta6 = value;
				}
			}
		}

		[DataMember]
		public string NomCta7
		{
			get
			{
				return this._NomCta7;
			}
			set
			{
				if (((_NomCta7 != value))) 
				{
					this._NomCta7 = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta1
		{
			get
			{
				return this._NomCuenta1;
			}
			set
			{
				if (((_NomCuenta1 != value))) 
				{
					this._NomCuenta1 = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta2
		{
			get
			{
				return this._NomCuenta2;
			}
			set
			{
				if (((_NomCuenta2 != value))) 
				{
					this._NomCuenta2 = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta3
		{
			get
			{
				return this._NomCuenta3;
			}
			set
			{
				if (((_NomCuenta3 != value))) 
				{
					this._NomCuenta3 = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta4
		{
			get
			{
				return this._NomCuenta4;
			}
			set
			{
				if (((_NomCuenta4 != value))) 
				{
					this._NomCuenta4 = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta5
		{
			get
			{
				return this._NomCuenta5;
			}
			set
			{
				if (((_NomCuenta5 != value))) 
				{
					this._NomCuenta5 = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta6
		{
			get
			{
				return this._NomCuenta6;
			}
			set
			{
				if (((_NomCuenta6 != value))) 
				{
					this._NomCuenta6 = value;
				}
			}
		}

		[DataMember]
		public string NomCuenta7
		{
			get
			{
				return this._NomCuenta7;
			}
			set
			{
				if (((_NomCuenta7 != value))) 
				{
					this._NomCuenta7 = value;
				}
			}
		}

		[DataMember]
		public string NomCuentaEsp1
		{
			get
			{
				return this._NomCuentaEsp1;
			}
			set
			{
				if (((_NomCuentaEsp1 != value))) 
				{
					this._NomCuentaEsp1 = value;
				}
			}
		}

		[DataMember]
		public string NomCuentaEsp2
		{
			get
			{
				return this._NomCuentaEsp2;
			}
			set
			{
				if (((_NomCuentaEsp2 != value))) 
				{
					this._NomCuentaEsp2 = value;
				}
			}
		}

		[DataMember]
		public string NomCuentaEsp3
		{
			get
			{
				return this._NomCuentaEsp3;
			}
			set
			{
				if (((_NomCuentaEsp3 != value))) 
				{
					this._NomCuentaEsp3 = value;
				}
			}
		}

		[DataMember]
		public string NomCuentaEsp4
		{
			get
			{
				return this._NomCuentaEsp4;
			}
			set
			{
				if (((_NomCuentaEsp4 != value))) 
				{
					this._NomCuentaEsp4 = value;
				}
			}
		}

		[DataMember]
		public string NomCuentaEsp5
		{
			get
			{
				return this._NomCuentaEsp5;
			}
			set
			{
				if (((_NomCuentaEsp5 != value))) 
				{
					this._NomCuentaEsp5 = value;
				}
			}
		}

		[DataMember]
		public string NomCuentaEsp6
		{
			get
			{
				return this._NomCuentaEsp6;
			}
			set
			{
				if (((_NomCuentaEsp6 != value))) 
				{
					this._NomCuentaEsp6 = value;
				}
			}
		}

		[DataMember]
		public string NomCuentaEsp7
		{
			get
			{
				return this._NomCuentaEsp7;
			}
			set
			{
				if (((_NomCuentaEsp7 != value))) 
				{
					this._NomCuentaEsp7 = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<int> Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				// Nullable int comparison works like the decimal case, with no scale involved;
				// null and 0 count as different, so setting 0 over null stores 0.
				if ((_Ano != value)) 
				{
					this._Ano = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<int> Mes
		{
			get
			{
				return this._Mes;
			}
			set
			{
				if ((_Mes != value)) 
				{
					this._Mes = value;
				}
			}
		}

		[DataMember]
		public System.Nullable<int> Dia
		{
			get
			{
				return this._Dia;
			}
			set
			{
				if ((_Dia != value)) 
				{
					this._Dia = value;
				}
			}
		}

		/// <summary>
		/// Identificacion is free text; no format or length is checked before it is stored.
		/// </summary>
		[DataMember]
		public string Identificacion
		{
			get
			{
				return this._Identificacion;
			}
			set
			{
				if (((_Identificacion != value))) 
				{
					this._Identificacion = value;
				}
			}
		}

		/// <summary>
		/// Declared last, but with alphabetical ordering this member is written right after
		/// SaldoFin, not at the end.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> SaldoFinExt
		{
			get
			{
				return this._SaldoFinExt;
			}
			set
			{
				if ((_SaldoFinExt != value)) 
				{
					// Setting SaldoFinExt does not affect SaldoFin, and setting SaldoFin does not
					// affect it either; the two are kept apart.
					this._SaldoFinExt = value;
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Same shape as GetBalanceGeneral_Result but with no DataContract or DataMember attributes.
	/// DataContractSerializer therefore treats it as a plain type, serializing its public
	/// read/write properties without reference tracking, so a shared instance is written out once
	/// for each place it occurs.
	/// </summary>
	public  class GetBalanceGeneral_Result_NoRef
	{
		/// <summary>
		/// Same names, types and defaults as the fields of the data-contract class; a field added
		/// to one class is not mirrored in the other automatically.
		/// </summary>
		private string _TipoCuenta;
		private string _CodCuenta;
		private string _Cuenta_Tercero;
		private System.Nullable<decimal> _SaldoFin;
		private System.Nullable<decimal> _SaldoGAAP;
		private System.Nullable<decimal> _SaldoIFRS;
		private System.Nullable<decimal> _Diferencia;
		private System.Nullable<bool> _DetallarCliente;
		private string _CodNiv1;
		private string _CodNiv2;
		private string _CodNiv3;
		private string _CodNiv4;
		private string _CodNiv5;
		private string _CodNiv6;
		private string _CodNiv7;
		private string _NomCta1;
		private string _NomCta2;
		private string _NomCta3;
		private string _NomCta4;
		private string _NomCta5;
		private string _NomCta6;
		private string _NomCta7;
		private string _NomCuenta1;
		private string _NomCuenta2;
		private string _NomCuenta3;
		private string _NomCuenta4;
		private string _NomCuenta5;
		private string _NomCuenta6;
		private string _NomCuenta7;
		private string _NomCuentaEsp1;
		private string _NomCuentaEsp2;
		private string _NomCuentaEsp3;
		private string _NomCuentaEsp4;
		private string _NomCuentaEsp5;
		private string _NomCuentaEsp6;
		private string _NomCuentaEsp7;
		private System.Nullable<int> _Ano;
		private System.Nullable<int> _Mes;
		private System.Nullable<int> _Dia;
		private string _Identificacion;
		private System.Nullable<decimal> _SaldoFinExt;
		/// <summary>
		/// All properties start null; nothing here copies values from a GetBalanceGeneral_Result,
		/// so converting between the two classes means assigning each property.
		/// </summary>
		public GetBalanceGeneral_Result_NoRef()
		{
		}

		/// <summary>
		/// Without DataMember, the element names used by serializers still come from the property
		/// names, so renaming here also changes any serialized form.
		/// </summary>
		public string TipoCuenta
		{
			get
			{
				return this._TipoCuenta;
			}
			set
			{
				if (((_TipoCuenta != value)))
					this._TipoCuenta = value;
			}
		}

		public string CodCuenta
		{
			get
			{
				return this._CodCuenta;
			}
			set
			{
				if (((_CodCuenta != value)))
					this._CodCuenta = value;
			}
		}

		public string Cuenta_Tercero
		{
			get
			{
				return this._Cuenta_Tercero;
			}
			set
			{
				if (((_Cuenta_Tercero != value)))
					this._Cuenta_Tercero = value;
			}
		}

		/// <summary>
		/// Same equality guard as the data-contract class: a decimal that differs only in scale
		/// from the stored one is not written.
		/// </summary>
		public System.Nullable<decimal> SaldoFin
		{
			get
			{
				return this._SaldoFin;
			}
			set
			{
				if ((_SaldoFin != value))
					this._SaldoFin = value;
			}
		}

		public System.Nullable<decimal> SaldoGAAP
		{
			get
			{
				return this._SaldoGAAP;
			}
			set
			{
				if ((_SaldoGAAP != value))
					this._SaldoGAAP = value;
			}
		}

		public System.Nullable<decimal> SaldoIFRS
		{
			get
			{
				return this._SaldoIFRS;
			}
			set
			{
				if ((_SaldoIFRS != value))
					this._SaldoIFRS = value;
			}
		}

		public System.Nullable<decimal> Diferencia
		{
			get
			{
				return this._Diferencia;
			}
			set
			{
				if ((_Diferencia != value))
					this._Diferencia = value;
			}
		}

		/// <summary>
		/// A nullable bool, so the flag can be true, false or null.
		/// </summary>
		public System.Nullable<bool> DetallarCliente
		{
			get
			{
				return this._DetallarCliente;
			}
			set
			{
				if ((_DetallarCliente != value))
					this._DetallarCliente = value;
			}
		}

		public string CodNiv1
		{
			get
			{
				return this._CodNiv1;
			}
			set
			{
				if (((_CodNiv1 != value)))
					this._CodNiv1 = value;
			}
		}

		public string CodNiv2
		{
			get
			{
				return this._CodNiv2;
			}
			set
			{
				if (((_CodNiv2 != value)))
					this._CodNiv2 = value;
			}
		}

		public string CodNiv3
		{
			get
			{
				return this._CodNiv3;
			}
			set
			{
				if (((_CodNiv3 != value)))
					this._CodNiv3 = value;
			}
		}

		public string CodNiv4
		{
			get
			{
				return this._CodNiv4;
			}
			set
			{
				if (((_CodNiv4 != value)))
					this._CodNiv4 = value;
			}
		}

		public string CodNiv5
		{
			get
			{
				return this._CodNiv5;
			}
			set
			{
				if (((_CodNiv5 != value)))
					this._CodNiv5 = value;
			}
		}

		public string CodNiv6
		{
			get
			{
				return this._CodNiv6;
			}
			set
			{
				if (((_CodNiv6 != value)))
					this._CodNiv6 = value;
			}
		}

		public string CodNiv7
		{
			get
			{
				return this._CodNiv7;
			}
			set
			{
				if (((_CodNiv7 != value)))
					this._CodNiv7 = value;
			}
		}

		public string NomCta1
		{
			get
			{
				return this._NomCta1;
			}
			set
			{
				if (((_NomCta1 != value)))
					this._NomCta1 = value;
			}
		}

		public string NomCta2
		{
			get
			{
				return this._NomCta2;
			}
			set
			{
				if (((_NomCta2 != value)))
					this._NomCta2 = value;
			}
		}

		public string NomCta3
		{
			get
			{
				return this._NomCta3;
			}
			set
			{
				if (((_NomCta3 != value)))
					this._NomCta3 = value;
			}
		}

		public string NomCta4
		{
			get
			{
				return this._NomCta4;
			}
			set
			{
				if (((_NomCta4 != value)))
					this._NomCta4 = value;
			}
		}

		public string NomCta5
		{
			get
			{
				return this._NomCta5;
			}
			set
			{
				if (((_NomCta5 != value)))
					this._NomCta5 = value;
			}
		}

		public string NomCta6
		{
			get
			{
				return this._NomCta6;
			}
			set
			{
				if (((_NomCta6 != value)))
					this._NomCta6 = value;
			}
		}

		public string NomCta7
		{
			get
			{
				return this._NomCta7;
			}
			set
			{
				if (((_NomCta7 != value)))
					this._NomCta7 = value;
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
				if (((_NomCuenta1 != value)))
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
				if (((_NomCuenta2 != value)))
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
				if (((_NomCuenta3 != value)))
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
				if (((_NomCuenta4 != value)))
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
				if (((_NomCuenta5 != value)))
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
				if (((_NomCuenta6 != value)))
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
				if (((_NomCuenta7 != value)))
					this._NomCuenta7 = value;
			}
		}

		public string NomCuentaEsp1
		{
			get
			{
				return this._NomCuentaEsp1;
			}
			set
			{
				if (((_NomCuentaEsp1 != value)))
					this._NomCuentaEsp1 = value;
			}
		}

		public string NomCuentaEsp2
		{
			get
			{
				return this._NomCuentaEsp2;
			}
			set
			{
				if (((_NomCuentaEsp2 != value)))
					this._NomCuentaEsp2 = value;
			}
		}

		public string NomCuentaEsp3
		{
			get
			{
				return this._NomCuentaEsp3;
			}
			set
			{
				if (((_NomCuentaEsp3 != value)))
					this._NomCuentaEsp3 = value;
			}
		}

		public string NomCuentaEsp4
		{
			get
			{
				return this._NomCuentaEsp4;
			}
			set
			{
				if (((_NomCuentaEsp4 != value)))
					this._NomCuentaEsp4 = value;
			}
		}

		public string NomCuentaEsp5
		{
			get
			{
				return this._NomCuentaEsp5;
			}
			set
			{
				if (((_NomCuentaEsp5 != value)))
					this._NomCuentaEsp5 = value;
			}
		}

		public string NomCuentaEsp6
		{
			get
			{
				return this._NomCuentaEsp6;
			}
			set
			{
				if (((_NomCuentaEsp6 != value)))
					this._NomCuentaEsp6 = value;
			}
		}

		public string NomCuentaEsp7
		{
			get
			{
				return this._NomCuentaEsp7;
			}
			set
			{
				if (((_NomCuentaEsp7 != value)))
					this._NomCuentaEsp7 = value;
			}
		}

		/// <summary>
		/// No range check here either; any int, or null, is kept.
		/// </summary>
		public System.Nullable<int> Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				if ((_Ano != value))
					this._Ano = value;
			}
		}

		public System.Nullable<int> Mes
		{
			get
			{
				return this._Mes;
			}
			set
			{
				if ((_Mes != value))
					this._Mes = value;
			}
		}

		public System.Nullable<int> Dia
		{
			get
			{
				return this._Dia;
			}
			set
			{
				if ((_Dia != value))
					this._Dia = value;
			}
		}

		public string Identificacion
		{
			get
			{
				return this._Identificacion;
			}
			set
			{
				if (((_Identificacion != value)))
				{
					this._Identificacion = value;
				}
			}
		}

		/// <summary>
		/// The braces around the assignment make no difference; the setter behaves like the other
		/// nullable setters.
		/// </summary>
		public System.Nullable<decimal> SaldoFinExt
		{
			get
			{
				return this._SaldoFinExt;
			}
			set
			{
				if ((_SaldoFinExt != value))
				{
					this._SaldoFinExt = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
