/*
 * Carries the same 40 properties, with the same names and types, as
 * GetBalanceGeneralPorCentroCosto_Result, but as plain auto-properties with no data contract
 * attributes and no change guard, so each assignment is stored exactly as given. Without
 * DataContract, DataContractSerializer treats the class as a plain type: it serializes the public
 * read-write properties and preserves no shared references, so an instance that appears twice in a
 * graph is written twice.
 */
namespace Lansazo.DataAccess
{
using System;

public partial class GetBalanceGeneralPorCentroCosto_Result_NoRef
{

    public string CodCentroCosto { get; set; }

    public string TipoCuenta { get; set; }

    public string CodCuenta { get; set; }

    public string Cuenta_Tercero { get; set; }

    /// <summary>
    /// SaldoFin and the other decimals keep the scale of whatever was last assigned. For example,
    /// 1.00m assigned over 1.0m is stored, unlike the guarded setter in the other class.
    /// </summary>
    public Nullable<decimal> SaldoFin { get; set; }

    public Nullable<decimal> SaldoGAAP { get; set; }

    public Nullable<decimal> SaldoIFRS { get; set; }

    public Nullable<decimal> Diferencia { get; set; }

    public Nullable<bool> DetallarCliente { get; set; }

    public string CodNiv1 { get; set; }

    public string CodNiv2 { get; set; }

    public string CodNiv3 { get; set; }

    public string CodNiv4 { get; set; }

    public string CodNiv5 { get; set; }

    public string CodNiv6 { get; set; }

    public string CodNiv7 { get; set; }

    public string NomCta1 { get; set; }

    public string NomCta2 { get; set; }

    public string NomCta3 { get; set; }

    public string NomCta4 { get; set; }

    public string NomCta5 { get; set; }

    public string NomCta6 { get; set; }

    public string NomCta7 { get; set; }

    public string NomCuenta1 { get; set; }

    public string NomCuenta2 { get; set; }

    public string NomCuenta3 { get; set; }

    public string NomCuenta4 { get; set; }

    public string NomCuenta5 { get; set; }

    public string NomCuenta6 { get; set; }

    public string NomCuenta7 { get; set; }

    public Nullable<int> Ano { get; set; }

    public Nullable<int> Mes { get; set; }

    public Nullable<int> Dia { get; set; }

    public string Identificacion { get; set; }

    public string NomCentro1 { get; set; }

    public string NomCentro2 { get; set; }

    public string NomCentro3 { get; set; }

    public string NomCentro4 { get; set; }

    public string NomCentro5 { get; set; }

    public string NomCentro6 { get; set; }

}

}
