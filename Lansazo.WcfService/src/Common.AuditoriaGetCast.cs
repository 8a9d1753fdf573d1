using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The audited rows of the given headers (Audit_Encabezados), cast to the header they record (Encabezados):
        /// the columns both hold (LansazoServiceRest.Auditoria.Encabezados.cs, LansazoService.svc.cs). A null list gives no rows.
        /// </summary>
        public List<Encabezados> AuditoriaEncabezadosGetCast(int[] IdEncabs)
        {
            if (IdEncabs == null) return new List<Encabezados>();
            using (var dc = new MainEntities())
            {
                return dc.Audit_Encabezados
                    .AsNoTracking()
                    .Where(p => IdEncabs.Contains(p.IdEncab))
                    .ToList()
                    .Select(a => NoRefCopy.CopyProperties(a, new Encabezados()))
                    .ToList();
            }
        }

        /// <summary>
        /// The audited movement rows of a header (Audit_Encabezados_Mov), cast to the movement they record.
        /// </summary>
        public List<Encabezados_Mov> AuditoriaEncabezadosMovGetCast(int IdEncab)
        {
            var tot = new { IdEncab = IdEncab };
            using (var dc = new MainEntities())
            {
                return dc.Audit_Encabezados_Mov
                    .AsNoTracking()
                    .Where(p => p.IdEncab == tot.IdEncab)
                    .ToList()
                    .Select(a => NoRefCopy.CopyProperties(a, new Encabezados_Mov()))
                    .ToList();
            }
        }

        /// <summary>
        /// The audited accounting rows of a header (Audit_Encabezados_Cont), cast to the accounting row they record.
        /// </summary>
        public List<Encabezados_Cont> AuditoriaEncabezadosContGetCast(int IdEncab)
        {
            var tot = new { IdEncab = IdEncab };
            using (var dc = new MainEntities())
            {
                return dc.Audit_Encabezados_Cont
                    .AsNoTracking()
                    .Where(p => p.IdEncab == tot.IdEncab)
                    .ToList()
                    .Select(a => NoRefCopy.CopyProperties(a, new Encabezados_Cont()))
                    .ToList();
            }
        }
    }
}
