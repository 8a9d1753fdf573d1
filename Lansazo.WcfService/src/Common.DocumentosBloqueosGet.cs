using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet(bool todos, int? idDocumento = 0)
        {
            using (MainEntities context = new MainEntities())
            {
                context.Database.ExecuteSqlCommand("begin pq_ggs_sis_bloquear.sp_control_bloqueo('BLOQUEAR_DOGU_DOCUMENTO_AGREGALO_AL_USUARIO', 0, 'S'); commit; end;", new object[0]);
                if (todos)
                {
                    return (from t in context.Documentos_Bloqueos.AsNoTracking()
                            select t).ToList<Documentos_Bloqueos>();
                }
                // Nulls map to -1 on both sides, so a null idDocumento matches locks that have no
                // document.
                return (from t in context.Documentos_Bloqueos.AsNoTracking()
                        where (t.IdDocumento ?? -1) == (idDocumento ?? -1) &&
                        t.EsActivo == true
                        select t).ToList<Documentos_Bloqueos>();
            }
        }
    }
}
