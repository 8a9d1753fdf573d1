/*
 * Builds a _NoRef copy of one GetBalanceGeneralPorCentroCosto_Result row. It copies each shown
 * column into the property of the same name, in one straight run of assignments with no
 * conversion.
 */
namespace Lansazo.DataAccess
{
    public partial class GetBalanceGeneralPorCentroCosto_Result_NoRef
    {
        public GetBalanceGeneralPorCentroCosto_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetBalanceGeneralPorCentroCosto_Result_NoRef(GetBalanceGeneralPorCentroCosto_Result source)
        {
            // Reading source throws NullReferenceException here when it is null; no property of
            // the copy has been set at that point.
            CodCentroCosto = source.CodCentroCosto;
            TipoCuenta = source.TipoCuenta;
            CodCuenta = source.CodCuenta;
            Cuenta_Tercero = source.Cuenta_Tercero;
            SaldoFin = source.SaldoFin;
            SaldoGAAP = source.SaldoGAAP;
            SaldoIFRS = source.SaldoIFRS;
            Diferencia = source.Diferencia;
            DetallarCliente = source.DetallarCliente;
            // CodNiv1–7, NomCta1–7 and NomCuenta1–7 are copied as three parallel runs of seven.
            // Each index takes the value at the same index in source, so level 3 stays level 3.
            CodNiv1 = source.CodNiv1;
            CodNiv2 = source.CodNiv2;
            CodNiv3 = source.CodNiv3;
            CodNiv4 = source.CodNiv4;
            CodNiv5 = source.CodNiv5;
            CodNiv6 = source.CodNiv6;
            CodNiv7 = source.CodNiv7;
            NomCta1 = source.NomCta1;
            NomCta2 = source.NomCta2;
            NomCta3 = source.NomCta3;
            NomCta4 = source.NomCta4;
            NomCta5 = source.NomCta5;
            NomCta6 = source.NomCta6;
            NomCta7 = source.NomCta7;
            NomCuenta1 = source.NomCuenta1;
            NomCuenta2 = source.NomCuenta2;
            NomCuenta3 = source.NomCuenta3;
            NomCuenta4 = source.NomCuenta4;
            NomCuenta5 = source.NomCuenta5;
            NomCuenta6 = source.NomCuenta6;
            NomCuenta7 = source.NomCuenta7;
            // Ano, Mes and Dia are copied as three separate values, with no date built from them.
            // NomCentro1–6 follow as a run of six.
            Ano = source.Ano;
            Mes = source.Mes;
            Dia = source.Dia;
            Identificacion = source.Identificacion;
            NomCentro1 = source.NomCentro1;
            NomCentro2 = source.NomCentro2;
            NomCentro3 = source.NomCentro3;
            NomCentro4 = source.NomCentro4;
            NomCentro5 = source.NomCentro5;
            NomCentro6 = source.NomCentro6;
        }
    }
}
