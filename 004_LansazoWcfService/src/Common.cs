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
                    int c = Convert.ToInt32(codigo);
                    where = where.AppendText(WcfCommon.Linq2EsqlEquals, "Clientes_Prospectos_Productos_Comp.IdProductoComp");
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, c));
                }
                if (descripcion.Length > 0)
                {
                    where = where.AppendText(WcfCommon.Linq2EsqlLike, "Clientes_Prospectos_Productos_Comp.NomProductoComp");
                    // Wraps the text in percent signs so it matches anywhere in the name. For
                    // example, "bal" matches "Pelota de baloncesto".
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, string.Concat(WcfCommon.Linq2EsqlLikePercent, descripcion, WcfCommon.Linq2EsqlLikePercent)));
                }
            }
            MainEntities mdc = Data.GetDbContext();
            try
            {
                // An empty where string means no filter was supplied. Passing it to
                // ObjectQuery.Where would be invalid Entity SQL, so the plain ordered query is
                // used instead.
                if (todos || where.Length == 0)
                {
                    // ToList forces execution while the context is still alive. A deferred query
                    // would fail after Dispose in the finally block.
                    return mdc.Clientes_Prospectos_Productos_Comp.OrderBy(Clientes_Prospectos_Productos_Comp => Clientes_Prospectos_Productos_Comp.NomProductoComp).ToList();
                }
                else
                {
                    var cre = ((IObjectContextAdapter)mdc).ObjectContext.CreateObjectSet<Clientes_Prospectos_Productos_Comp>();
                    cre.MergeOption = MergeOption.AppendOnly;
                    return cre.Where(where, values.ToArray()).OrderBy(Clientes_Prospectos_Productos_Comp => Clientes_Prospectos_Productos_Comp.NomProductoComp).ToList();
                }
            }
            finally
            {
                if (mdc != null) mdc.Dispose();
            }
        }

        /// <summary>
        /// Projects each category to a code and description pair for selection lists. Every item is
        /// marked active, because the table carries no flag that this code reads.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesProspectosProductosCompFillsCombos()
        {
            MainEntities mdc = Data.GetDbContext();
            try
            {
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
        public IEnumerable<Inventarios_Bodegas> BodegasFind(Boolean todos, String encargado, String descripcion, String abreviatura)
        {
            String where = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> values = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (encargado.Length > 0)
                {
                    // The manager filter must hold an integer string. Convert.ToInt32 throws
                    // FormatException or OverflowException otherwise, before any query runs. A
                    // null filter argument fails even earlier, on Length.
                    int c = Convert.ToInt32(encargado);
                    where = where.AppendText(WcfCommon.Linq2EsqlEquals, "Inventarios_Bodegas.IdPersonalEncargado");
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, c));
                }
                if (descripcion.Length > 0)
                {
                    where = where.AppendText(WcfCommon.Linq2EsqlAnd, "Inventarios_Bodegas.NomBodega");
                    // The description is matched as given, with no surrounding wildcards, unlike
                    // the product search, which wraps its value in percent signs.
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, descripcion));
                }
                if (abreviatura.Length > 0)
                {
                    where = where.AppendText(WcfCommon.Linq2EsqlAnd, "Inventarios_Bodegas.AbreviaturaBodega");
                    values.Add(WcfCommon.ObjectParameter(WcfCommon.Linq2EsqlValue, abreviatura));
                }
            }
            MainEntities mdc = Data.GetDbContext();
            try
            {
                if (todos || where.Length == 0)
                {
                    // Clientes_Prospectos is loaded eagerly because the context is disposed before
                    // the caller reads the entities, so lazy loading afterwards would fail. The
                    // filtered branch includes the same navigation by its string name.
                    return mdc.Inventarios_Bodegas.OrderBy(Inventarios_Bodegas => Inventarios_Bodegas.NomBodega).Include(IIn => IIn.Clientes_Prospectos).ToList();
                }
                else
                {
                    // The string Where overload with ObjectParameter values exists only on
                    // ObjectQuery. That is why the filtered path goes through ObjectContext
                    // instead of the DbSet.
                    var cre = ((IObjectContextAdapter)mdc).ObjectContext.CreateObjectSet<Inventarios_Bodegas>();
                    cre.MergeOption = MergeOption.AppendOnly;
                    return cre.Where(where, values.ToArray()).OrderBy(Inventarios_Bodegas => Inventarios_Bodegas.NomBodega).Include("Clientes_Prospectos").ToList();
                }
            }
            finally
            {
                if (mdc != null) mdc.Dispose();
            }
        }
        /// <summary>
        /// Returns the warehouses whose IdBodega appears in ids, in no guaranteed order. An empty
        /// array yields an empty list, and duplicate ids do not duplicate rows.
        /// </summary>
        public IEnumerable<Inventarios_Bodegas> BodegasGet(int[] ids)
        {
            MainEntities mdc = Data.GetDbContext();
            try
            {
                var cre = ((IObjectContextAdapter)mdc).ObjectContext.CreateObjectSet<Inventarios_Bodegas>();
                cre.MergeOption = MergeOption.AppendOnly;
                return cre.Where(Inventarios_Bodegas => ids.Contains(Inventarios_Bodegas.IdBodega)).ToList();
            }
            finally
            {
                if (mdc != null) mdc.Dispose();
            }
        }
    }
}
