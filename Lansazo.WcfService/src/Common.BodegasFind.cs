/*
 * Returns Inventarios_Bodegas rows ordered by NomBodega, each with its Clientes loaded: either
 * every row, or the rows that match the filters that were given. A non-empty manager id, name or
 * abbreviation each appends a clause to an Entity SQL where text through AppendText, with a
 * matching ObjectParameter in values. When no clause was added the query runs on the DbSet;
 * otherwise it runs on an ObjectSet.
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
        public IEnumerable<Inventarios_Bodegas> BodegasFind(Boolean todos, String encargado, String descripcion, String abreviatura)
        {
            String where = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> values = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (encargado.Length > 0)
                {
                    // encargado must be numeric: "7" becomes 7, while a value such as "abc" makes
                    // Convert.ToInt32 throw FormatException before any query runs.
                    int c = Convert.ToInt32(encargado);
                    where = where.AppendText(WcfCommon.Linq2EsqlEquals, "Inventarios_Bodegas.IdPersonalEncargado");
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, c));
                }
                if (descripcion.Length > 0)
                {
                    where = where.AppendText(WcfCommon.Linq2EsqlAnd, "Inventarios_Bodegas.NomBodega");
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, descripcion));
                }
                if (abreviatura.Length > 0)
                {
                    where = where.AppendText(WcfCommon.Linq2EsqlAnd, "Inventarios_Bodegas.AbreviaturaBodega");
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, abreviatura));
                }
            }
            // The context is disposed in the finally below, both on return and on exception.
            MainEntities mdc = Data.GetDbContext();
            try
            {
                if (todos || where.Length == 0)
                {
                    // Clientes (the manager) is loaded eagerly because the context is disposed before
                    // the caller reads the entities, so lazy loading afterwards would fail. The
                    // filtered branch includes the same navigation by its string name.
                    return mdc.Inventarios_Bodegas.OrderBy(Inventarios_Bodegas => Inventarios_Bodegas.NomBodega).Include(IIn => IIn.Clientes).ToList();
                }
                else
                {
                    var cre = ((IObjectContextAdapter)mdc).ObjectContext.CreateObjectSet<Inventarios_Bodegas>();
                    // With AppendOnly, entities this context already tracks keep their current
                    // values instead of being overwritten by the query results.
                    cre.MergeOption = MergeOption.AppendOnly;
                    // ToList runs the query here, before the finally disposes the context.
                    return cre.Where(where, values.ToArray()).OrderBy(Inventarios_Bodegas => Inventarios_Bodegas.NomBodega).Include("Clientes").ToList();
                }
            }
            finally
            {
                if (mdc != null) mdc.Dispose();
            }
        }
    }
}
