/*
 * Copies only the five column values of a ConciliacionBanc_Config_Cuentas row, not its links or
 * change tracker.
 */
namespace Lansazo.DataAccess
{
    public partial class ConciliacionBanc_Config_Cuentas_NoRef
    {
        public ConciliacionBanc_Config_Cuentas_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public ConciliacionBanc_Config_Cuentas_NoRef(ConciliacionBanc_Config_Cuentas source)
        {
            // A null source throws NullReferenceException here.
            IdConfig = source.IdConfig;
            PalabraClave = source.PalabraClave;
            IdConcordancia = source.IdConcordancia;
            IdCuenta = source.IdCuenta;
            IdAgrup = source.IdAgrup;
        }
    }
}
