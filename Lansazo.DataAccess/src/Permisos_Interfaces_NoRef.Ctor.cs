/*
 * Copies a Permisos_Interfaces row into a new instance, assigning ten properties under the same
 * names. These include the parent interface key, which is copied as a value and not as a parent
 * object, and the insert, delete and update audit flags.
 */
namespace Lansazo.DataAccess
{
    public partial class Permisos_Interfaces_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Permisos_Interfaces_NoRef(Permisos_Interfaces source)
        {
            IdInterface = source.IdInterface;
            NomInterface = source.NomInterface;
            EsActivo = source.EsActivo;
            NomClase = source.NomClase;
            EsSistema = source.EsSistema;
            VideoURL = source.VideoURL;
            IdInterfaceParent = source.IdInterfaceParent;
            EsAuditInsert = source.EsAuditInsert;
            EsAuditDelete = source.EsAuditDelete;
            EsAuditUpdate = source.EsAuditUpdate;
        }
    }
}
