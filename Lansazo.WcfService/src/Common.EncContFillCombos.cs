/*
 * Both methods are read-only lookups over accounting header views. Each creates its own
 * MainEntitiesViews context, sets read-uncommitted isolation, runs one LINQ query, and disposes
 * the context in a finally block. One builds combo entries for a set of header ids; the other
 * lists the cross rows tied to a single header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Lansazo.General;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity.SqlServer;
using System.Net.Http;
using System.Data;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Metodos Comunes de Acciones

        #region Abonos 

        public IEnumerable<EntidadBaseUI> EncContFillCombos(int[] idsEncabCont)
        {
            MainEntitiesViews m = new MainEntitiesViews();
            try
            {
                // Switches to dirty reads before querying, so rows are read without waiting on
                // other transactions' locks.
                m.Database.ExecuteSqlCommand("Set Transaction Isolation Level Read Uncommitted", new object[0]);
                // Contains becomes an SQL IN list. An empty array or unmatched ids give an empty
                // list. StringConvert uses STR's defaults: width ten, no decimals, so 1500.75
                // becomes "      1501".
                return m.VEncabezadosCont.Where(e => idsEncabCont.Contains(e.IdEncabCont)).Select(c => new EntidadBaseUI()
                {
                    Codigo = c.IdEncabCont,
                    Descripcion = c.CodCuenta + " - " + c.NomCuenta + " - " + c.NombresClienteCont + SqlFunctions.StringConvert(c.TotalCont),
                    VActiva = true
                }).ToList<EntidadBaseUI>();
            }
            finally
            {
                if (m != null)
                    m.Dispose();
            }
        }
        public List<VIdAbonaCruces> AbonaDocCrucesGet(int idencabcont)
        {
            MainEntitiesViews m = new MainEntitiesViews();
            try
            {
                m.Database.ExecuteSqlCommand("Set Transaction Isolation Level Read Uncommitted", new object[0]);
                // Matches the id in either column, so the header shows up whether it is the
                // abonado or the abonante side.
                return m.VIdAbonaCruces.Where(doc => doc.IdEncabCont == idencabcont || doc.IdEncabContAbona == idencabcont).ToList<VIdAbonaCruces>();
            }
            finally
            {
                if (m != null)
                    m.Dispose();
            }
        }
        #endregion 

        #region Datos de los combos en los filtros 

        #endregion
        #endregion
    }
}
