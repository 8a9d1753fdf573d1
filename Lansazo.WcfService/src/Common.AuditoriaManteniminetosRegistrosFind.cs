/*
 * Searches the maintenance-record audit table and returns its rows as
 * Reparacion_Automotores_Mantenimientos_Registros objects. Filters are built as Entity SQL text
 * with named ObjectParameter values and run on a no-tracking set inside a short-lived MainEntities
 * context. Each row is then copied field by field and the list is sorted by IdMantReg.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<DataAccess.Reparacion_Automotores_Mantenimientos_Registros> AuditoriaManteniminetosRegistrosFind(bool todos, string opera, string idAuto, string tipoMant)
        {
            string sql = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();


            if (todos == false)
            {
                if (opera.Length > 0)
                {
                    int IDopera = Convert.ToInt32(opera);
                    sql += " AND [IdOperador] = @IDopera";
                    // Values travel as ObjectParameter objects rather than inside the text, so
                    // only the fixed column names are concatenated.
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDopera", IDopera));
                }
                if (idAuto.Length > 0)
                {
                    // idAuto is compared as a string, unlike the two numeric filters.
                    sql += " AND [IdAutomotor] = @idAuto";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idAuto", idAuto));
                }
                if (tipoMant.Length > 0)
                {
                    int tipoMante = Convert.ToInt32(tipoMant);
                    sql += " AND [IdTipoMantenimiento] = @tipoMante";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("tipoMante", tipoMante));
                }
            }

            using (MainEntities dbContext = new MainEntities())
            {
                var remoteQuery = this.CreateNoTrackingSet<Audit_Mantenimientos_Registros>(dbContext);
                // NoTracking keeps the returned audit rows out of the context's state manager.
                remoteQuery.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                ObjectQuery<Audit_Mantenimientos_Registros> mantenimientoQuery = remoteQuery.Where(sql, parameters.ToArray());

                List<Audit_Mantenimientos_Registros> respuesta = mantenimientoQuery.OrderBy(i => i.Sist_Fecha).ToList();
                List<Reparacion_Automotores_Mantenimientos_Registros> reparacionMantenimiento = respuesta.Select(x => new Reparacion_Automotores_Mantenimientos_Registros
                {
                    IdMantReg = x.IdMantReg,
                    Fecha = x.Fecha,
                    IdAutomotor = x.IdAutomotor,
                    Sist_Fecha = x.Sist_Fecha,
                    Sist_Usuario = x.Sist_Usuario
                    ,
                    TipoMantDescripcion = x.TipoMantDescripcion,
                    Eliminado = x.Eliminado,
                    IdTipoMantenimiento = x.IdTipoMantenimiento,
                    Observaciones = x.Observaciones,
                    Tipo = x.Tipo
                })
                .ToList<Reparacion_Automotores_Mantenimientos_Registros>();

                // Enumerable.OrderBy is stable, so rows sharing an IdMantReg keep the Sist_Fecha
                // order from the query: [5 at 09:00, 3 at 09:30, 5 at 10:00] becomes [3, 5 at
                // 09:00, 5 at 10:00].
                return reparacionMantenimiento.OrderBy(i => i.IdMantReg).ToList();
            }
        }
    }
}
