/*
 * Creates an Audit_Cuentas_NoRef either empty or filled from an Audit_Cuentas row by assigning
 * each listed property from the same-named property of the source, with no conversion or check. A
 * null source throws NullReferenceException at the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_Cuentas_NoRef
    {
        /// <summary>
        /// Explicit because declaring the copying constructor removes C#'s implicit parameterless
        /// one; this keeps new Audit_Cuentas_NoRef() available.
        /// </summary>
        public Audit_Cuentas_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Audit_Cuentas_NoRef(Audit_Cuentas source)
        {
            // Only properties named here reach the copy, so a column added to both classes needs
            // its own line or it is not carried over.
            IdAudit_Cuentas = source.IdAudit_Cuentas;
            IdCuenta = source.IdCuenta;
            CodCuenta = source.CodCuenta;
            NomCuenta = source.NomCuenta;
            IdCuentaTipo = source.IdCuentaTipo;
            IdClasif = source.IdClasif;
            IdGrupoCuenta = source.IdGrupoCuenta;
            EsActivo = source.EsActivo;
            EsEspecial = source.EsEspecial;
            DetallarCliente = source.DetallarCliente;
            IdTipoPuc = source.IdTipoPuc;
            ValorBase = source.ValorBase;
            ValorPorcentaje = source.ValorPorcentaje;
            EsIncluirCC = source.EsIncluirCC;
            EsDeducible = source.EsDeducible;
            Sist_EsProcesado = source.Sist_EsProcesado;
            Sist_TipoOperacion = source.Sist_TipoOperacion;
            Sist_IdUsuario = source.Sist_IdUsuario;
            Sist_NomUsuario = source.Sist_NomUsuario;
            Sist_Fecha = source.Sist_Fecha;
            AdNomCuentaTipo = source.AdNomCuentaTipo;
            AdNomClasif = source.AdNomClasif;
            AdNomGrupoCuenta = source.AdNomGrupoCuenta;
            AdNomTipoPuc = source.AdNomTipoPuc;
            ExcluirInfReteFte = source.ExcluirInfReteFte;
            EsNotGAAP = source.EsNotGAAP;
            EsIFRS = source.EsIFRS;
            NomCuentaIFRS = source.NomCuentaIFRS;
            CodCuentaIFRS = source.CodCuentaIFRS;
            FechaCreacion = source.FechaCreacion;
            FechaUltModificacion = source.FechaUltModificacion;
        }
    }
}
