/*
 * Two read-only lookups for the partial Common class, each opening its own context from
 * Data.GetDbContext, querying one entity set and disposing the context in finally. Both return
 * materialized lists so callers never use the disposed context.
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

        public IEnumerable<EntidadBaseUI> ClientesProspectosProductosCompFillsCombos()
        {
            MainEntities mdc = Data.GetDbContext();
            try
            {
                // ToList runs the query before the finally block disposes the context; a deferred
                // query would fail when enumerated later.
                return mdc.Clientes_Prospectos_Productos_Comp
                          .Select(Clientes_Prospectos_Productos_Comp => new EntidadBaseUI
                          {
                              Codigo = Clientes_Prospectos_Productos_Comp.IdProductoComp,
                              Descripcion = Clientes_Prospectos_Productos_Comp.NomProductoComp,
                              VActiva = true
                          }).ToList();
            }
            finally
            {
                if (mdc != null) mdc.Dispose();
            }
        }
        public IEnumerable<Inventarios_Bodegas> BodegasGet(int[] ids)
        {
            MainEntities mdc = Data.GetDbContext();
            try
            {
                // Uses the underlying ObjectContext's object set so MergeOption can be set on this
                // query.
                var cre = ((IObjectContextAdapter)mdc).ObjectContext.CreateObjectSet<Inventarios_Bodegas>();
                cre.MergeOption = MergeOption.AppendOnly;
                // ids.Contains becomes an IN filter; an empty array yields an empty list, and
                // duplicate ids still return each bodega once.
                return cre.Where(Inventarios_Bodegas => ids.Contains(Inventarios_Bodegas.IdBodega)).ToList();
            }
            finally
            {
                if (mdc != null) mdc.Dispose();
            }
        }
    }
}
