/*
 * Returns Clientes_Prospectos_Productos_Comp rows ordered by NomProductoComp: either all rows, or
 * those filtered by an exact IdProductoComp and a partial NomProductoComp. Each non-empty filter
 * appends an Entity SQL clause through AppendText along with its ObjectParameter. When no clause
 * was added the DbSet is queried; otherwise an ObjectSet runs the where text. Results are
 * materialized before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Data.Entity.Core.Metadata.Edm;
using Lansazo.DataAccess;
using Microsoft.SqlServer.Server;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Clientes_Prospectos_Productos_Comp> ClientesProspectosProductosCompFind(bool todos, String codigo, String descripcion)
        {
            String where = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> values = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // codigo must be numeric: "12" becomes 12, while "abc" throws FormatException
                    // before any query runs.
                    int c = Convert.ToInt32(codigo);
                    where = where.AppendText(WcfCommon.Linq2EsqlEquals, "Clientes_Prospectos_Productos_Comp.IdProductoComp");
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, c));
                }
                if (descripcion.Length > 0)
                {
                    where = where.AppendText(WcfCommon.Linq2EsqlLike, "Clientes_Prospectos_Productos_Comp.NomProductoComp");
                    // The text is wrapped on both sides in Linq2EsqlLikePercent, so the LIKE
                    // clause matches the text anywhere in the name.
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, string.Concat(WcfCommon.Linq2EsqlLikePercent, descripcion, WcfCommon.Linq2EsqlLikePercent)));
                }
            }
            MainEntities mdc = Data.GetDbContext();
            try
            {
                if (todos || where.Length == 0)
                {
                    return mdc.Clientes_Prospectos_Productos_Comp.OrderBy(Clientes_Prospectos_Productos_Comp => Clientes_Prospectos_Productos_Comp.NomProductoComp).ToList();
                }
                else
                {
                    var cre = ((IObjectContextAdapter)mdc).ObjectContext.CreateObjectSet<Clientes_Prospectos_Productos_Comp>();
                    // With AppendOnly, entities already tracked by this context keep their current
                    // values rather than taking the queried ones.
                    cre.MergeOption = MergeOption.AppendOnly;
                    // ToList runs the query before the finally disposes the context; unlike
                    // BodegasFind, no navigation is included.
                    return cre.Where(where, values.ToArray()).OrderBy(Clientes_Prospectos_Productos_Comp => Clientes_Prospectos_Productos_Comp.NomProductoComp).ToList();
                }
            }
            finally
            {
                if (mdc != null) mdc.Dispose();
            }
        }
    }
}
