/*
 * Gives GetPresupuesto_Result_NoRef an empty constructor and one that fills it from a
 * GetPresupuesto_Result row by assigning every column to the property of the same name. Nothing is
 * converted or computed on the way, and each value is taken as the source holds it.
 */
namespace Lansazo.DataAccess
{
    public partial class GetPresupuesto_Result_NoRef
    {
        public GetPresupuesto_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetPresupuesto_Result_NoRef(GetPresupuesto_Result source)
        {
            // A null source throws NullReferenceException at this first read, so the constructor
            // never returns a half-filled object.
            CodCuenta = source.CodCuenta;
            Cuenta_Tercero = source.Cuenta_Tercero;
            Cuenta_Nit = source.Cuenta_Nit;
            IdTipoIdent = source.IdTipoIdent;
            NomTipoIdent = source.NomTipoIdent;
            Identificacion = source.Identificacion;
            DVCliente = source.DVCliente;
            Direccion = source.Direccion;
            DireccionFormato1 = source.DireccionFormato1;
            DireccionFormato2 = source.DireccionFormato2;
            IdCiudad = source.IdCiudad;
            NomCiudad = source.NomCiudad;
            DetallarCliente = source.DetallarCliente;
            // SaldoFin, Diferencia and PorcEjecucion each come as a plain, a GAAP and an IFRS
            // column, and the SaldoFin ones also come with a Presupuesto suffix. Every one is
            // copied on its own.
            SaldoFin = source.SaldoFin;
            SaldoFinGAAP = source.SaldoFinGAAP;
            SaldoFinIFRS = source.SaldoFinIFRS;
            SaldoFinPresupuesto = source.SaldoFinPresupuesto;
            SaldoFinGAAPPresupuesto = source.SaldoFinGAAPPresupuesto;
            SaldoFinIFRSPresupuesto = source.SaldoFinIFRSPresupuesto;
            // Diferencia and PorcEjecucion are copied, not recomputed from the SaldoFin columns,
            // so they keep whatever the source row holds even if it disagrees with those columns.
            Diferencia = source.Diferencia;
            DiferenciaGAAP = source.DiferenciaGAAP;
            DiferenciaIFRS = source.DiferenciaIFRS;
            PorcEjecucion = source.PorcEjecucion;
            PorcEjecucionGAAP = source.PorcEjecucionGAAP;
            PorcEjecucionIFRS = source.PorcEjecucionIFRS;
            // The level columns run from 1 to 7 for each of CodNiv, NomCta, NomCuenta and
            // NomCuentaEsp, and each level is copied one to one with none skipped.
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
            NomCuentaEsp1 = source.NomCuentaEsp1;
            NomCuentaEsp2 = source.NomCuentaEsp2;
            NomCuentaEsp3 = source.NomCuentaEsp3;
            NomCuentaEsp4 = source.NomCuentaEsp4;
            NomCuentaEsp5 = source.NomCuentaEsp5;
            NomCuentaEsp6 = source.NomCuentaEsp6;
            NomCuentaEsp7 = source.NomCuentaEsp7;
        }
    }
}
