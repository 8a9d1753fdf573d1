/*
 * Gives SyncServidoresRangos_NoRef an empty constructor and one that copies the six column values
 * of a SyncServidoresRangos row.
 */
namespace Lansazo.DataAccess
{
    public partial class SyncServidoresRangos_NoRef
    {
        public SyncServidoresRangos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public SyncServidoresRangos_NoRef(SyncServidoresRangos source)
        {
            // A null source throws NullReferenceException here, before any field is set.
            IdServidoresRangos = source.IdServidoresRangos;
            IdServidor = source.IdServidor;
            IdTabla = source.IdTabla;
            IdentRangoInferior = source.IdentRangoInferior;
            IdentRangoSuperior = source.IdentRangoSuperior;
            EsRangoAplicado = source.EsRangoAplicado;
        }
    }
}
