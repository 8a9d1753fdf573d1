/*
 * A plain data holder with one row of results, a private field behind each public property;
 * nothing in the class computes, checks or links one value to another. Callers fill it by setting
 * properties in any order and read them back unchanged. The numeric groups sit side by side
 * without constraints, so a SaldoFin that disagrees with SaldoIni plus or minus the totals is
 * stored as given. Unlike GetCalcularDiasLiquidados_Result, it carries no DataContract or
 * DataMember attributes.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Every property is a direct pass-through to its field, so a new column needs both a field and
    /// a matching property declared in the same style.
    /// </summary>
    public  class GetBalancePrueba_Result_NoRef
    {
        /// <summary>
        /// Reference-type fields start as null and stay null until a setter runs; no property
        /// replaces null with an empty string.
        /// </summary>
        string _CodCuenta;
        string _Cuenta_Tercero;
        string _Cuenta_Nit;
        /// <summary>
        /// IdTipoIdent and IdCiudad are nullable ints, so a missing id reads as null rather than 0
        /// and callers must check HasValue before using .Value.
        /// </summary>
        Nullable<int> _IdTipoIdent;
        string _NomTipoIdent;
        string _Identificacion;
        string _DVCliente;
        string _Direccion;
        string _DireccionFormato1;
        string _DireccionFormato2;
        Nullable<int> _IdCiudad;
        string _NomCiudad;
        /// <summary>
        /// The four nullable decimals SaldoIni, TotalDebitos, TotalCreditos and SaldoFin form one
        /// group, repeated below with the suffixes GAAP, IFRS and Ext; null and 0m are distinct
        /// states in each.
        /// </summary>
        Nullable<decimal> _SaldoIni;
        Nullable<decimal> _TotalDebitos;
        Nullable<decimal> _TotalCreditos;
        Nullable<decimal> _SaldoFin;
        /// <summary>
        /// DetallarCliente is the only non-nullable value flag here, so an unset instance reports
        /// false rather than null.
        /// </summary>
        bool _DetallarCliente;
        /// <summary>
        /// The GAAP group mirrors the unsuffixed group field for field; the class does not copy
        /// values between the groups, so each must be set on its own.
        /// </summary>
        Nullable<decimal> _SaldoIniGAAP;
        Nullable<decimal> _TotalDebitosGAAP;
        Nullable<decimal> _TotalCreditosGAAP;
        Nullable<decimal> _SaldoFinGAAP;
        Nullable<decimal> _SaldoIniIFRS;
        Nullable<decimal> _TotalDebitosIFRS;
        Nullable<decimal> _TotalCreditosIFRS;
        Nullable<decimal> _SaldoFinIFRS;
        /// <summary>
        /// CodNiv, NomCta, NomCuenta and NomCuentaEsp are four parallel series numbered 1 through
        /// 7; the class does not tie entries with the same number together, so a caller that pairs,
        /// for example, CodNiv3 with NomCta3 does so on its own.
        /// </summary>
        string _CodNiv1;
        string _CodNiv2;
        string _CodNiv3;
        string _CodNiv4;
        string _CodNiv5;
        string _CodNiv6;
        string _CodNiv7;
        string _NomCta1;
        string _NomCta2;
        string _NomCta3;
        string _NomCta4;
        string _NomCta5;
        string _NomCta6;
        string _NomCta7;
        string _NomCuenta1;
        string _NomCuenta2;
        string _NomCuenta3;
        string _NomCuenta4;
        string _NomCuenta5;
        string _NomCuenta6;
        string _NomCuenta7;
        string _NomCuentaEsp1;
        string _NomCuentaEsp2;
        string _NomCuentaEsp3;
        string _NomCuentaEsp4;
        string _NomCuentaEsp5;
        string _NomCuentaEsp6;
        string _NomCuentaEsp7;
        /// <summary>
        /// CodCtaUgpp and NomCtaUgpp are a separate code and name pair, outside the numbered
        /// series.
        /// </summary>
        string _CodCtaUgpp;
        string _NomCtaUgpp;
        /// <summary>
        /// The Ext group closes the field list and follows the same four-value shape as the other
        /// balance groups.
        /// </summary>
        Nullable<decimal> _SaldoIniExt;
        Nullable<decimal> _TotalDebitosExt;
        Nullable<decimal> _TotalCreditosExt;
        Nullable<decimal> _SaldoFinExt;

        
        
        /// <summary>
        /// Properties appear in the same order as the fields above, which keeps each property next
        /// to its counterpart when comparing the two lists.
        /// </summary>
        public string CodCuenta { get => _CodCuenta; set => _CodCuenta = value; }
        public string Cuenta_Tercero { get => _Cuenta_Tercero; set => _Cuenta_Tercero = value; }
        public string Cuenta_Nit { get => _Cuenta_Nit; set => _Cuenta_Nit = value; }
        public Nullable<int> IdTipoIdent { get => _IdTipoIdent; set => _IdTipoIdent = value; }
        public string NomTipoIdent { get => _NomTipoIdent; set => _NomTipoIdent = value; }
        public string Identificacion { get => _Identificacion; set => _Identificacion = value; }
        public string DVCliente { get => _DVCliente; set => _DVCliente = value; }
        public string Direccion { get => _Direccion; set => _Direccion = value; }
        public string DireccionFormato1 { get => _DireccionFormato1; set => _DireccionFormato1 = value; }
        public string DireccionFormato2 { get => _DireccionFormato2; set => _DireccionFormato2 = value; }
        public Nullable<int> IdCiudad { get => _IdCiudad; set => _IdCiudad = value; }
        public string NomCiudad { get => _NomCiudad; set => _NomCiudad = value; }
        /// <summary>
        /// Assigning null to any of these decimal properties clears the stored amount; reading it
        /// back returns null, not zero.
        /// </summary>
        public Nullable<decimal> SaldoIni { get => _SaldoIni; set => _SaldoIni = value; }
        public Nullable<decimal> TotalDebitos { get => _TotalDebitos; set => _TotalDebitos = value; }
        public Nullable<decimal> TotalCreditos { get => _TotalCreditos; set => _TotalCreditos = value; }
        public Nullable<decimal> SaldoFin { get => _SaldoFin; set => _SaldoFin = value; }
        /// <summary>
        /// Setting false explicitly is indistinguishable from never setting this property.
        /// </summary>
        public bool DetallarCliente { get => _DetallarCliente; set => _DetallarCliente = value; }
        public Nullable<decimal> SaldoIniGAAP { get => _SaldoIniGAAP; set => _SaldoIniGAAP = value; }
        public Nullable<decimal> TotalDebitosGAAP { get => _TotalDebitosGAAP; set => _TotalDebitosGAAP = value; }
        public Nullable<decimal> TotalCreditosGAAP { get => _TotalCreditosGAAP; set => _TotalCreditosGAAP = value; }
        public Nullable<decimal> SaldoFinGAAP { get => _SaldoFinGAAP; set => _SaldoFinGAAP = value; }
        public Nullable<decimal> SaldoIniIFRS { get => _SaldoIniIFRS; set => _SaldoIniIFRS = value; }
        public Nullable<decimal> TotalDebitosIFRS { get => _TotalDebitosIFRS; set => _TotalDebitosIFRS = value; }
        public Nullable<decimal> TotalCreditosIFRS { get => _TotalCreditosIFRS; set => _TotalCreditosIFRS = value; }
        public Nullable<decimal> SaldoFinIFRS { get => _SaldoFinIFRS; set => _SaldoFinIFRS = value; }
        public string CodNiv1 { get => _CodNiv1; set => _CodNiv1 = value; }
        public string CodNiv2 { get => _CodNiv2; set => _CodNiv2 = value; }
        public string CodNiv3 { get => _CodNiv3; set => _CodNiv3 = value; }
        public string CodNiv4 { get => _CodNiv4; set => _CodNiv4 = value; }
        public string CodNiv5 { get => _CodNiv5; set => _CodNiv5 = value; }
        public string CodNiv6 { get => _CodNiv6; set => _CodNiv6 = value; }
        public string CodNiv7 { get => _CodNiv7; set => _CodNiv7 = value; }
        public string NomCta1 { get => _NomCta1; set => _NomCta1 = value; }
        public string NomCta2 { get => _NomCta2; set => _NomCta2 = value; }
        public string NomCta3 { get => _NomCta3; set => _NomCta3 = value; }
        public string NomCta4 { get => _NomCta4; set => _NomCta4 = value; }
        public string NomCta5 { get => _NomCta5; set => _NomCta5 = value; }
        public string NomCta6 { get => _NomCta6; set => _NomCta6 = value; }
        public string NomCta7 { get => _NomCta7; set => _NomCta7 = value; }
        public string NomCuenta1 { get => _NomCuenta1; set => _NomCuenta1 = value; }
        public string NomCuenta2 { get => _NomCuenta2; set => _NomCuenta2 = value; }
        public string NomCuenta3 { get => _NomCuenta3; set => _NomCuenta3 = value; }
        public string NomCuenta4 { get => _NomCuenta4; set => _NomCuenta4 = value; }
        public string NomCuenta5 { get => _NomCuenta5; set => _NomCuenta5 = value; }
        public string NomCuenta6 { get => _NomCuenta6; set => _NomCuenta6 = value; }
        public string NomCuenta7 { get => _NomCuenta7; set => _NomCuenta7 = value; }
        public string NomCuentaEsp1 { get => _NomCuentaEsp1; set => _NomCuentaEsp1 = value; }
        public string NomCuentaEsp2 { get => _NomCuentaEsp2; set => _NomCuentaEsp2 = value; }
        public string NomCuentaEsp3 { get => _NomCuentaEsp3; set => _NomCuentaEsp3 = value; }
        public string NomCuentaEsp4 { get => _NomCuentaEsp4; set => _NomCuentaEsp4 = value; }
        public string NomCuentaEsp5 { get => _NomCuentaEsp5; set => _NomCuentaEsp5 = value; }
        public string NomCuentaEsp6 { get => _NomCuentaEsp6; set => _NomCuentaEsp6 = value; }
        public string NomCuentaEsp7 { get => _NomCuentaEsp7; set => _NomCuentaEsp7 = value; }
        public string CodCtaUgpp { get => _CodCtaUgpp; set => _CodCtaUgpp = value; }
        public string NomCtaUgpp { get => _NomCtaUgpp; set => _NomCtaUgpp = value; }
        public Nullable<decimal> SaldoIniExt { get => _SaldoIniExt; set => _SaldoIniExt = value; }
        public Nullable<decimal> TotalDebitosExt { get => _TotalDebitosExt; set => _TotalDebitosExt = value; }
        public Nullable<decimal> TotalCreditosExt { get => _TotalCreditosExt; set => _TotalCreditosExt = value; }
        public Nullable<decimal> SaldoFinExt { get => _SaldoFinExt; set => _SaldoFinExt = value; }
    }
}
