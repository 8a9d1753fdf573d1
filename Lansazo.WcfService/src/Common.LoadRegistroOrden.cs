/*
 * Looks up the description of the order tied to a movement. It first finds the movement's origin
 * crossings, then the origin header among them, then that header's display entity. It returns an
 * empty string when no crossing or no entity is found.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string LoadRegistroOrden(int idmov)
        {
            EntidadBaseUI entidad = null;

            List<int> ids = new List<int>();
            ids.Add(idmov);

            var origenes = VCrucesOrigenGet(ids)
                .Select(x => new { x.IdEncab, x.IdEncabOrigen })
                .ToList();

            if (origenes == null || origenes.Count == 0)
            {
                return "";
            }

            // Only the first origin id is sent to EncabezadosMovGet, but the result is kept only
            // if its IdEncab is one of the origins. If nothing matches, DefaultIfEmpty gives 0,
            // and that 0 goes on to EntidadBaseUIGet.
            int idEncab = EncabezadosMovGet(new int[] { origenes.FirstOrDefault().IdEncabOrigen })
                .Where(x => origenes.Any(o => o.IdEncabOrigen == x.IdEncab))
                .Select(x => x.IdEncab)
                .DefaultIfEmpty(0)
                .FirstOrDefault();

            entidad = EntidadBaseUIGet(idEncab).FirstOrDefault();
            if (entidad == null)
            {
                return "";
            }

            return entidad.Descripcion;
        }

    }
}
