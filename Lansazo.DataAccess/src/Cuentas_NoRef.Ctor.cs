/*
 * Copies every column of a Cuentas row into a new Cuentas_NoRef, from its id and code through the
 * classification and tax flags, the IFRS name and code, and the creation and last-change dates.
 */
namespace Lansazo.DataAccess
{
    public partial class Cuentas_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Cuentas_NoRef(Cuentas source)
        {
            // Each value is assigned as read, so later assignments to the row's properties do not
            // reach the copy. A null source throws NullReferenceException on this first read.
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
