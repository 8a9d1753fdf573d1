/*
 * Returns customer address types ordered by NomTipoDir, either all of them or only those matching
 * a code or description. The filters are built as where text plus named ObjectParameters, which
 * DataLayer.ObjectSetWhere applies to a no-tracking object set. The context comes from
 * DataLayer.ContextCreate and is released through DataLayer.ContextDispose in the finally block.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Clientes_TiposDireccion> ClientesTiposDireccionesFind(bool todos, string codigo, string descripcion)
        {
            string whereEx = "";
            int? intCodigoEx = null;

            // A null or blank codigo leaves intCodigoEx null; a non-numeric one makes int.Parse
            // throw before any query runs.
            if ((codigo ?? "").Trim().Length > 0
                && (codigo ?? "").Trim().Length > 0)
                intCodigoEx = int.Parse(codigo.Trim());


            List<ObjectParameter> prmtrs = new List<ObjectParameter>();

            if (todos)
            {
            }
            else
            {
                // A code of 0 or less adds no filter, so codigo "0" behaves as if no code were
                // given.
                if (intCodigoEx != null && intCodigoEx > 0)
                {
                    whereEx += " IdTipoDir=@IdTipoDir";
                    prmtrs.Add(new ObjectParameter("IdTipoDir", intCodigoEx));
                }

                if ((descripcion ?? "").Trim().Length > 0
                    && (descripcion ?? "").Trim().Length > 0)
                {
                    whereEx += " NomTipoDir=@NomTipoDir";
                    prmtrs.Add(new ObjectParameter("NomTipoDir", descripcion.Trim()));
                }
            }

            MainEntities db = DataLayer.ContextCreate();
            try
            {
                if (todos || (whereEx ?? "").Trim().Length == 0)
                {
                    IEnumerable<Clientes_TiposDireccion> qrz = db.Clientes_TiposDireccion.OrderBy(it => it.NomTipoDir);
                    return qrz.ToList();
                }

                // Filtered reads go through a set with MergeOption.NoTracking, so the context does
                // not track the returned entities.
                ObjectSet<Clientes_TiposDireccion> os = CreateNoTrackingSet<Clientes_TiposDireccion>(db);
                os.MergeOption = MergeOption.NoTracking;
                ObjectQuery<Clientes_TiposDireccion> oq = DataLayer.ObjectSetWhere(os, whereEx, prmtrs.ToArray());
                IEnumerable<Clientes_TiposDireccion> ez = oq.OrderBy(it => it.NomTipoDir);
                return ez.ToList();
            }
            finally
            {
                if (db != null)
                    DataLayer.ContextDispose(db);
            }
        }
    }
}
