using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
          /// Trae los medios magneticos de convenciones
          /// </summary>
          /// <param name="todos"></param>
          /// <param name="idconvencion"></param>
          /// <param name="tipo"></param>
          /// <returns></returns>
        public IEnumerable<Lansazo.DataAccess.MediosMag_Convenciones> MediosMag_ConvencionesFind(bool todos, int idconvencion, int tipo)
        {
            var strWhere = "";

            var parameters = new List<ObjectParameter>();

            if (!todos)
            {
                //convencionesISNULL
                if (idconvencion > 0)
                {
                    // StrAnd is applied before every condition, so that a second condition can be
                    // chained onto the first. For example, idconvencion 5 with tipo 3 gives two
                    // conditions and two parameters. With idconvencion 5 and tipo 0, only the
                    // IdConvencion condition is added.
                    strWhere = ESD.Comun.SQL.StrAnd(strWhere);

                    strWhere += ESD.Comun.SQL.StrParameter("convencionesISNULL", "=", "IdConvencion");
                    // The parameter name must match the name passed to StrParameter, because
                    // ObjectQuery.Where binds the parameters to the predicate text by name.
                    parameters.Add(new ObjectParameter("IdConvencion", idconvencion));
                }

                //tconvencionesISNULL
                if (tipo > 0)
                {
                    strWhere = ESD.Comun.SQL.StrAnd(strWhere);

                    strWhere += ESD.Comun.SQL.StrParameter("tconvencionesISNULL", "=", "Tipo");
                    parameters.Add(new ObjectParameter("Tipo", tipo));
                }
            }

            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                if (todos || string.IsNullOrWhiteSpace(strWhere))
                {
                    return db.MediosMag_Convenciones.OfType<MediosMag_Convenciones>()
                        .OrderBy(x => x.IdConvencion)
                        .ToList();
                }

                var db_set = this.CreateNoTrackingSet<Lansazo.DataAccess.MediosMag_Convenciones>(db);
                // With NoTracking, the loaded rows are not attached to the context. This matters
                // because the context is disposed before the caller uses them.
                db_set.MergeOption = MergeOption.NoTracking;

                var qr = db_set.Where(strWhere, parameters.ToArray());

                return qr.OrderBy(x => x.IdConvencion).ToList();
            }
            finally { db.Dispose(); }
        }
    }
}
