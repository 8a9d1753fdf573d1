/*
 * Holds one flat record of client, identification, name, flag, code, day-count, base, rate,
 * amount, date and text values, serialized with DataContractSerializer under the data contract
 * attribute. Each property wraps a private field and has no logic beyond a setter that assigns
 * only when the incoming value differs. There are no constructors, methods or cross-field rules,
 * so nothing ties the values together and any combination can be set in any order. Nullable
 * members separate "not supplied" from zero or false, while the few non-nullable members read 0
 * until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference = true makes DataContractSerializer preserve object identity. The first
	/// occurrence of an instance is written with an id, and later occurrences in the same graph
	/// become references to it, so a list holding the same object twice round-trips as one shared
	/// object. Readers of the XML must understand the serializer's id and ref attributes; a plain
	/// XML consumer sees the data only at the first occurrence.
	/// </summary>
	[DataContract(IsReference = true)]
	public class GetPagoSeguridadSocial_Result
	{
		/// <summary>
		/// Every field starts at its type's default because the class has no constructor or
		/// initializers. DataContractSerializer also creates instances without running
		/// constructors, so a member absent from incoming XML keeps that default (null for the
		/// nullable and string fields).
		/// </summary>
		private System.Nullable<long> _Row;
		/// <summary>
		/// Non-nullable, so an unset or absent value reads as 0 rather than null, and callers
		/// cannot tell the two apart.
		/// </summary>
		private int _IdCliente;
		/// <summary>
		/// String fields accept null and the empty string as distinct values. Nothing here trims,
		/// validates length or normalises case.
		/// </summary>
		private string _NomTipoIdent;
		private string _Identificacion;
		private System.Nullable<int> _TipoCot;
		private System.Nullable<int> _SubTipoCot;
		private System.Nullable<bool> _Extranjero;
		private System.Nullable<bool> _Col_Ext;
		private string _Apellido1;
		private string _Apellido2;
		private string _Nombre1;
		private string _Nombre2;
		/// <summary>
		/// The bool? flags from here on are three-state: null, false and true are each distinct.
		/// Code testing them must decide how to treat null, for example with GetValueOrDefault(),
		/// which maps null to false.
		/// </summary>
		private System.Nullable<bool> _ING;
		private System.Nullable<bool> _RET;
		private System.Nullable<bool> _TDE;
		private System.Nullable<bool> _TAE;
		private System.Nullable<bool> _TDP;
		private System.Nullable<bool> _TAP;
		private System.Nullable<bool> _VSP;
		private System.Nullable<bool> _VTE;
		private System.Nullable<bool> _VST;
		private System.Nullable<bool> _SLN;
		private System.Nullable<bool> _IGE;
		private System.Nullable<bool> _LMA;
		/// <summary>
		/// VAC sits among the bool? flags but is a string, so it is not a yes/no value here, and
		/// comparisons against it are ordinal text comparisons.
		/// </summary>
		private string _VAC;
		private System.Nullable<bool> _AVP;
		private System.Nullable<bool> _VCT;
		/// <summary>
		/// IRP likewise breaks the flag pattern and holds a nullable decimal instead of a bool?.
		/// </summary>
		private System.Nullable<decimal> _IRP;
		private string _COD_AFP;
		private string _COD_AFP_TRANS;
		private string _COD_EPS;
		private string _COD_EPS_TRANS;
		private string _COD_CCF;
		/// <summary>
		/// Day counts are decimal? rather than int, so fractional values such as 15.5 are
		/// representable and pass through unchanged.
		/// </summary>
		private System.Nullable<decimal> _NUM_DIAS_PENSION;
		private System.Nullable<decimal> _NUM_DIAS_SALUD;
		private System.Nullable<decimal> _NUM_DIAS_RIESGOS;
		private System.Nullable<decimal> _NUM_DIAS_CCF;
		/// <summary>
		/// One of five non-nullable value fields, together with IdCliente, ValorIncap, ValorMat and
		/// CodigoCT; each of these defaults to zero.
		/// </summary>
		private decimal _SALARIO_BASICO;
		/// <summary>
		/// INTEGRAL is an int? rather than a bool?, so it can carry values other than 0 and 1, and
		/// nothing here restricts its range.
		/// </summary>
		private System.Nullable<int> _INTEGRAL;
		private System.Nullable<decimal> _IBC_PENSION;
		private System.Nullable<decimal> _IBC_SALUD;
		private System.Nullable<decimal> _IBC_RIESGOS;
		private System.Nullable<decimal> _IBC_CCF;
		private System.Nullable<decimal> _TARIFA_AFP;
		private System.Nullable<decimal> _APV_AFIL;
		private System.Nullable<decimal> _AVP_APORT;
		private System.Nullable<decimal> _VALOR_NO_RETE;
		private System.Nullable<decimal> _UPC_ADIC;
		private System.Nullable<decimal> _TARIFA_EPS;
		private System.Nullable<decimal> _TARIFA_RIESGO;
		private System.Nullable<decimal> _TARIFA_CCF;
		private System.Nullable<decimal> _TARIFA_SENA;
		private System.Nullable<decimal> _TARIFA_ICBF;
		private System.Nullable<decimal> _TARIFA_ESAP;
		private System.Nullable<decimal> _TARIFA_MISNIS;
		private System.Nullable<decimal> _COTIZACION_RIESGOS;
		private System.Nullable<decimal> _COTIZACION_CAJA;
		private System.Nullable<decimal> _AporteObligatorioAFP;
		private System.Nullable<decimal> _APORT_FONDO_SOLID;
		private System.Nullable<decimal> _APORT_FONDO_SUBCUENTA;
		private System.Nullable<decimal> _AporteObligatorioSalud;
		private string _NumIncap;
		/// <summary>
		/// ValorIncap and ValorMat are int while the other amounts are decimal?. Assigning a
		/// decimal to them needs an explicit cast, which truncates toward zero (1234.99m becomes
		/// 1234).
		/// </summary>
		private int _ValorIncap;
		private string _NumMat;
		private int _ValorMat;
		private int _CodigoCT;
		private System.Nullable<decimal> _VALOR_SENA;
		private System.Nullable<decimal> _VALOR_ICBF;
		private System.Nullable<decimal> _VALOR_ESAP;
		private System.Nullable<decimal> _VALOR_MISNIS;
		private System.Nullable<int> _Dpto;
		private System.Nullable<int> _Municipio;
		private string _Exonerado;
		private System.Nullable<int> _CodTarifa;
		/// <summary>
		/// Date fields are DateTime? and keep whatever Kind and time of day the source supplies.
		/// Nothing here strips the time component or converts time zones.
		/// </summary>
		private System.Nullable<DateTime> _FechaIng;
		private System.Nullable<DateTime> _FechaRet;
		/// <summary>
		/// FechaVsp is int?, not DateTime? like the surrounding date fields, so it holds a number
		/// and cannot be assigned a DateTime without conversion by the caller.
		/// </summary>
		private System.Nullable<int> _FechaVsp;
		private System.Nullable<DateTime> _FechaIniSLN;
		private System.Nullable<DateTime> _FechaFinSLN;
		private System.Nullable<DateTime> _FechaIniIGE;
		private System.Nullable<DateTime> _FechaFinIGE;
		private System.Nullable<DateTime> _FechaIniLMA;
		private System.Nullable<DateTime> _FechaFinLMA;
		private System.Nullable<DateTime> _FechaIniVAC;
		private System.Nullable<DateTime> _FechaFinVAC;
		/// <summary>
		/// The VCT start and end fields are also int? rather than DateTime?, unlike the SLN, IGE,
		/// LMA, VAC and IRP pairs around them. Nothing checks, for any pair, that the start is not
		/// after the end.
		/// </summary>
		private System.Nullable<int> _FechaIniVCT;
		private System.Nullable<int> _FechaFinVCT;
		private System.Nullable<DateTime> _FechaIniIRP;
		private System.Nullable<DateTime> _FechaFinIRP;
		private System.Nullable<decimal> _IBC_Diferente_CCF;
		private System.Nullable<decimal> _HorasLabor;
		private string _PreTipoSalario;
		private string _NomCentroCosto;
		private string _CodCIIU;

		/// <summary>
		/// [DataMember] without a Name uses the property name as the XML element name, so renaming
		/// a property changes the serialized contract seen by existing consumers. With no Order
		/// given, DataContractSerializer writes members alphabetically, not in declaration order.
		/// </summary>
		[DataMember]
		public System.Nullable<long> Row
		{
			get { return _Row; }
			set
			{
				// The guard uses C#'s lifted != on nullable values: null != null is false and null
				// != 5 is true. Assigning null over null therefore does nothing, and any change
				// between null and a value is stored. Because the setter raises no event, skipping
				// the assignment matters only where equal values can differ in representation, as
				// with the decimals and dates below.
				if (_Row != value)
				{
					_Row = value;
				}
			}
		}
		[DataMember]
		public int IdCliente
		{
			get { return _IdCliente; }
			set
			{
				if (_IdCliente != value)
				{
					_IdCliente = value;
				}
			}
		}
		[DataMember]
		public string NomTipoIdent
		{
			get { return _NomTipoIdent; }
			set
			{
				// string != compares content ordinally and case-sensitively. Setting "abc" over
				// "ABC" stores the new value, while setting an equal string from a different
				// instance keeps the existing reference.
				if (_NomTipoIdent != value)
				{
					_NomTipoIdent = value;
				}
			}
		}
		[DataMember]
		public string Identificacion
		{
			get { return _Identificacion; }
			set
			{
				if (_Identificacion != value)
				{
					_Identificacion = value;
				}
			}
		}
		/// <summary>
		/// Null nullable members are still written, as elements marked i:nil="true", because
		/// EmitDefaultValue is left at its default of true. A reader sees the element present but
		/// empty.
		/// </summary>
		[DataMember]
		public System.Nullable<int> TipoCot
		{
			get { return _TipoCot; }
			set
			{
				if (_TipoCot != value)
				{
					_TipoCot = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<int> SubTipoCot
		{
			get { return _SubTipoCot; }
			set
			{
				if (_SubTipoCot != value)
				{
					_SubTipoCot = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> Extranjero
		{
			get { return _Extranjero; }
			set
			{
				if (_Extranjero != value)
				{
					_Extranjero = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> Col_Ext
		{
			get { return _Col_Ext; }
			set
			{
				if (_Col_Ext != value)
				{
					_Col_Ext = value;
				}
			}
		}
		[DataMember]
		public string Apellido1
		{
			get { return _Apellido1; }
			set
			{
				if (_Apellido1 != value)
				{
					_Apellido1 = value;
				}
			}
		}
		[DataMember]
		public string Apellido2
		{
			get { return _Apellido2; }
			set
			{
				if (_Apellido2 != value)
				{
					_Apellido2 = value;
				}
			}
		}
		[DataMember]
		public string Nombre1
		{
			get { return _Nombre1; }
			set
			{
				if (_Nombre1 != value)
				{
					_Nombre1 = value;
				}
			}
		}
		[DataMember]
		public string Nombre2
		{
			get { return _Nombre2; }
			set
			{
				if (_Nombre2 != value)
				{
					_Nombre2 = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> ING
		{
			get { return _ING; }
			set
			{
				if (_ING != value)
				{
					_ING = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> RET
		{
			get { return _RET; }
			set
			{
				if (_RET != value)
				{
					_RET = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> TDE
		{
			get { return _TDE; }
			set
			{
				if (_TDE != value)
				{
					_TDE = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> TAE
		{
			get { return _TAE; }
			set
			{
				if (_TAE != value)
				{
					_TAE = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> TDP
		{
			get { return _TDP; }
			set
			{
				if (_TDP != value)
				{
					_TDP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> TAP
		{
			get { return _TAP; }
			set
			{
				if (_TAP != value)
				{
					_TAP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> VSP
		{
			get { return _VSP; }
			set
			{
				if (_VSP != value)
				{
					_VSP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> VTE
		{
			get { return _VTE; }
			set
			{
				if (_VTE != value)
				{
					_VTE = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> VST
		{
			get { return _VST; }
			set
			{
				if (_VST != value)
				{
					_VST = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> SLN
		{
			get { return _SLN; }
			set
			{
				if (_SLN != value)
				{
					_SLN = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> IGE
		{
			get { return _IGE; }
			set
			{
				if (_IGE != value)
				{
					_IGE = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> LMA
		{
			get { return _LMA; }
			set
			{
				if (_LMA != value)
				{
					_LMA = value;
				}
			}
		}
		[DataMember]
		public string VAC
		{
			get { return _VAC; }
			set
			{
				if (_VAC != value)
				{
					_VAC = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> AVP
		{
			get { return _AVP; }
			set
			{
				if (_AVP != value)
				{
					_AVP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<bool> VCT
		{
			get { return _VCT; }
			set
			{
				if (_VCT != value)
				{
					_VCT = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> IRP
		{
			get { return _IRP; }
			set
			{
				if (_IRP != value)
				{
					_IRP = value;
				}
			}
		}
		[DataMember]
		public string COD_AFP
		{
			get { return _COD_AFP; }
			set
			{
				if (_COD_AFP != value)
				{
					_COD_AFP = value;
				}
			}
		}
		[DataMember]
		public string COD_AFP_TRANS
		{
			get { return _COD_AFP_TRANS; }
			set
			{
				if (_COD_AFP_TRANS != value)
				{
					_COD_AFP_TRANS = value;
				}
			}
		}
		[DataMember]
		public string COD_EPS
		{
			get { return _COD_EPS; }
			set
			{
				if (_COD_EPS != value)
				{
					_COD_EPS = value;
				}
			}
		}
		[DataMember]
		public string COD_EPS_TRANS
		{
			get { return _COD_EPS_TRANS; }
			set
			{
				if (_COD_EPS_TRANS != value)
				{
					_COD_EPS_TRANS = value;
				}
			}
		}
		[DataMember]
		public string COD_CCF
		{
			get { return _COD_CCF; }
			set
			{
				if (_COD_CCF != value)
				{
					_COD_CCF = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> NUM_DIAS_PENSION
		{
			get { return _NUM_DIAS_PENSION; }
			set
			{
				// Decimal equality ignores scale. If the field holds 10.0m, setting 10.00m
				// compares equal and is skipped, so the field keeps 10.0m and ToString() still
				// yields "10.0" rather than the last-assigned form.
				if (_NUM_DIAS_PENSION != value)
				{
					_NUM_DIAS_PENSION = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> NUM_DIAS_SALUD
		{
			get { return _NUM_DIAS_SALUD; }
			set
			{
				if (_NUM_DIAS_SALUD != value)
				{
					_NUM_DIAS_SALUD = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> NUM_DIAS_RIESGOS
		{
			get { return _NUM_DIAS_RIESGOS; }
			set
			{
				if (_NUM_DIAS_RIESGOS != value)
				{
					_NUM_DIAS_RIESGOS = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> NUM_DIAS_CCF
		{
			get { return _NUM_DIAS_CCF; }
			set
			{
				if (_NUM_DIAS_CCF != value)
				{
					_NUM_DIAS_CCF = value;
				}
			}
		}
		[DataMember]
		public decimal SALARIO_BASICO
		{
			get { return _SALARIO_BASICO; }
			set
			{
				// Here the comparison is plain decimal inequality with no null case.
				// Deserialization passes through this setter too, so an incoming 0 against the
				// default 0 is skipped with no visible difference.
				if (_SALARIO_BASICO != value)
				{
					_SALARIO_BASICO = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<int> INTEGRAL
		{
			get { return _INTEGRAL; }
			set
			{
				if (_INTEGRAL != value)
				{
					_INTEGRAL = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> IBC_PENSION
		{
			get { return _IBC_PENSION; }
			set
			{
				if (_IBC_PENSION != value)
				{
					_IBC_PENSION = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> IBC_SALUD
		{
			get { return _IBC_SALUD; }
			set
			{
				if (_IBC_SALUD != value)
				{
					_IBC_SALUD = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> IBC_RIESGOS
		{
			get { return _IBC_RIESGOS; }
			set
			{
				if (_IBC_RIESGOS != value)
				{
					_IBC_RIESGOS = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> IBC_CCF
		{
			get { return _IBC_CCF; }
			set
			{
				if (_IBC_CCF != value)
				{
					_IBC_CCF = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_AFP
		{
			get { return _TARIFA_AFP; }
			set
			{
				if (_TARIFA_AFP != value)
				{
					_TARIFA_AFP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> APV_AFIL
		{
			get { return _APV_AFIL; }
			set
			{
				if (_APV_AFIL != value)
				{
					_APV_AFIL = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> AVP_APORT
		{
			get { return _AVP_APORT; }
			set
			{
				if (_AVP_APORT != value)
				{
					_AVP_APORT = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> VALOR_NO_RETE
		{
			get { return _VALOR_NO_RETE; }
			set
			{
				if (_VALOR_NO_RETE != value)
				{
					_VALOR_NO_RETE = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> UPC_ADIC
		{
			get { return _UPC_ADIC; }
			set
			{
				if (_UPC_ADIC != value)
				{
					_UPC_ADIC = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_EPS
		{
			get { return _TARIFA_EPS; }
			set
			{
				if (_TARIFA_EPS != value)
				{
					_TARIFA_EPS = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_RIESGO
		{
			get { return _TARIFA_RIESGO; }
			set
			{
				if (_TARIFA_RIESGO != value)
				{
					_TARIFA_RIESGO = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_CCF
		{
			get { return _TARIFA_CCF; }
			set
			{
				if (_TARIFA_CCF != value)
				{
					_TARIFA_CCF = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_SENA
		{
			get { return _TARIFA_SENA; }
			set
			{
				if (_TARIFA_SENA != value)
				{
					_TARIFA_SENA = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_ICBF
		{
			get { return _TARIFA_ICBF; }
			set
			{
				if (_TARIFA_ICBF != value)
				{
					_TARIFA_ICBF = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_ESAP
		{
			get { return _TARIFA_ESAP; }
			set
			{
				if (_TARIFA_ESAP != value)
				{
					_TARIFA_ESAP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> TARIFA_MISNIS
		{
			get { return _TARIFA_MISNIS; }
			set
			{
				if (_TARIFA_MISNIS != value)
				{
					_TARIFA_MISNIS = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> COTIZACION_RIESGOS
		{
			get { return _COTIZACION_RIESGOS; }
			set
			{
				if (_COTIZACION_RIESGOS != value)
				{
					_COTIZACION_RIESGOS = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> COTIZACION_CAJA
		{
			get { return _COTIZACION_CAJA; }
			set
			{
				if (_COTIZACION_CAJA != value)
				{
					_COTIZACION_CAJA = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> AporteObligatorioAFP
		{
			get { return _AporteObligatorioAFP; }
			set
			{
				if (_AporteObligatorioAFP != value)
				{
					_AporteObligatorioAFP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> APORT_FONDO_SOLID
		{
			get { return _APORT_FONDO_SOLID; }
			set
			{
				if (_APORT_FONDO_SOLID != value)
				{
					_APORT_FONDO_SOLID = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> APORT_FONDO_SUBCUENTA
		{
			get { return _APORT_FONDO_SUBCUENTA; }
			set
			{
				if (_APORT_FONDO_SUBCUENTA != value)
				{
					_APORT_FONDO_SUBCUENTA = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> AporteObligatorioSalud
		{
			get { return _AporteObligatorioSalud; }
			set
			{
				if (_AporteObligatorioSalud != value)
				{
					_AporteObligatorioSalud = value;
				}
			}
		}
		[DataMember]
		public string NumIncap
		{
			get { return _NumIncap; }
			set
			{
				if (_NumIncap != value)
				{
					_NumIncap = value;
				}
			}
		}
		[DataMember]
		public int ValorIncap
		{
			get { return _ValorIncap; }
			set
			{
				if (_ValorIncap != value)
				{
					_ValorIncap = value;
				}
			}
		}
		[DataMember]
		public string NumMat
		{
			get { return _NumMat; }
			set
			{
				if (_NumMat != value)
				{
					_NumMat = value;
				}
			}
		}
		[DataMember]
		public int ValorMat
		{
			get { return _ValorMat; }
			set
			{
				if (_ValorMat != value)
				{
					_ValorMat = value;
				}
			}
		}
		/// <summary>
		/// As a non-nullable int, CodigoCT is serialized even when never assigned and appears as 0
		/// in the output, because EmitDefaultValue defaults to true.
		/// </summary>
		[DataMember]
		public int CodigoCT
		{
			get { return _CodigoCT; }
			set
			{
				if (_CodigoCT != value)
				{
					_CodigoCT = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> VALOR_SENA
		{
			get { return _VALOR_SENA; }
			set
			{
				if (_VALOR_SENA != value)
				{
					_VALOR_SENA = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> VALOR_ICBF
		{
			get { return _VALOR_ICBF; }
			set
			{
				if (_VALOR_ICBF != value)
				{
					_VALOR_ICBF = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> VALOR_ESAP
		{
			get { return _VALOR_ESAP; }
			set
			{
				if (_VALOR_ESAP != value)
				{
					_VALOR_ESAP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> VALOR_MISNIS
		{
			get { return _VALOR_MISNIS; }
			set
			{
				if (_VALOR_MISNIS != value)
				{
					_VALOR_MISNIS = value;
				}
			}
		}
		/// <summary>
		/// Dpto and Municipio are separate int? values, and nothing checks that they belong
		/// together; either can be null independently.
		/// </summary>
		[DataMember]
		public System.Nullable<int> Dpto
		{
			get { return _Dpto; }
			set
			{
				if (_Dpto != value)
				{
					_Dpto = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<int> Municipio
		{
			get { return _Municipio; }
			set
			{
				if (_Municipio != value)
				{
					_Municipio = value;
				}
			}
		}
		[DataMember]
		public string Exonerado
		{
			get { return _Exonerado; }
			set
			{
				if (_Exonerado != value)
				{
					_Exonerado = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<int> CodTarifa
		{
			get { return _CodTarifa; }
			set
			{
				if (_CodTarifa != value)
				{
					_CodTarifa = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaIng
		{
			get { return _FechaIng; }
			set
			{
				// DateTime equality compares only the tick count and ignores Kind. Assigning a Utc
				// value with the same ticks as a stored Local or Unspecified one is skipped, and
				// the field keeps its old Kind.
				if (_FechaIng != value)
				{
					_FechaIng = value;
				}
			}
		}
		/// <summary>
		/// No rule ties FechaRet to FechaIng, or either date to the ING or RET flags; each is set
		/// and serialized independently.
		/// </summary>
		[DataMember]
		public System.Nullable<DateTime> FechaRet
		{
			get { return _FechaRet; }
			set
			{
				if (_FechaRet != value)
				{
					_FechaRet = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<int> FechaVsp
		{
			get { return _FechaVsp; }
			set
			{
				if (_FechaVsp != value)
				{
					_FechaVsp = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaIniSLN
		{
			get { return _FechaIniSLN; }
			set
			{
				if (_FechaIniSLN != value)
				{
					_FechaIniSLN = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaFinSLN
		{
			get { return _FechaFinSLN; }
			set
			{
				if (_FechaFinSLN != value)
				{
					_FechaFinSLN = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaIniIGE
		{
			get { return _FechaIniIGE; }
			set
			{
				if (_FechaIniIGE != value)
				{
					_FechaIniIGE = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaFinIGE
		{
			get { return _FechaFinIGE; }
			set
			{
				if (_FechaFinIGE != value)
				{
					_FechaFinIGE = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaIniLMA
		{
			get { return _FechaIniLMA; }
			set
			{
				if (_FechaIniLMA != value)
				{
					_FechaIniLMA = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaFinLMA
		{
			get { return _FechaFinLMA; }
			set
			{
				if (_FechaFinLMA != value)
				{
					_FechaFinLMA = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaIniVAC
		{
			get { return _FechaIniVAC; }
			set
			{
				if (_FechaIniVAC != value)
				{
					_FechaIniVAC = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaFinVAC
		{
			get { return _FechaFinVAC; }
			set
			{
				if (_FechaFinVAC != value)
				{
					_FechaFinVAC = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<int> FechaIniVCT
		{
			get { return _FechaIniVCT; }
			set
			{
				if (_FechaIniVCT != value)
				{
					_FechaIniVCT = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<int> FechaFinVCT
		{
			get { return _FechaFinVCT; }
			set
			{
				if (_FechaFinVCT != value)
				{
					_FechaFinVCT = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaIniIRP
		{
			get { return _FechaIniIRP; }
			set
			{
				if (_FechaIniIRP != value)
				{
					_FechaIniIRP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<DateTime> FechaFinIRP
		{
			get { return _FechaFinIRP; }
			set
			{
				if (_FechaFinIRP != value)
				{
					_FechaFinIRP = value;
				}
			}
		}
		[DataMember]
		public System.Nullable<decimal> IBC_Diferente_CCF
		{
			get { return _IBC_Diferente_CCF; }
			set
			{
				if (_IBC_Diferente_CCF != value)
				{
					_IBC_Diferente_CCF = value;
				}
			}
		}
		/// <summary>
		/// HorasLabor is decimal?, so partial hours such as 7.5 are kept exactly, without the
		/// binary rounding a double could introduce.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> HorasLabor
		{
			get { return _HorasLabor; }
			set
			{
				if (_HorasLabor != value)
				{
					_HorasLabor = value;
				}
			}
		}
		[DataMember]
		public string PreTipoSalario
		{
			get { return _PreTipoSalario; }
			set
			{
				// Like the other strings, the value is stored as given, including null, empty or
				// space-padded text.
				if (_PreTipoSalario != value)
				{
					_PreTipoSalario = value;
				}
			}
		}
		[DataMember]
		public string NomCentroCosto
		{
			get { return _NomCentroCosto; }
			set
			{
				if (_NomCentroCosto != value)
				{
					_NomCentroCosto = value;
				}
			}
		}
		/// <summary>
		/// CodCIIU is held as a string, so leading zeros, as in "0111", survive, which an int
		/// member would drop.
		/// </summary>
		[DataMember]
		public string CodCIIU
		{
			get { return _CodCIIU; }
			set
			{
				if (_CodCIIU != value)
				{
					_CodCIIU = value;
				}
			}
		}

	}
}
