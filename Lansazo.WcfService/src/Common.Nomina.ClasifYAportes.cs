/*
 * Serves payroll classification, contribution and commission-configuration data. Each method opens
 * its own MainEntities or MainEntitiesViews context inside a using block, so nothing is shared
 * between calls. The contribution and commission readers first run a database refresh procedure
 * and then query, so results reflect that refresh. The save methods return the saved row's key, or
 * 0 when nothing was written or the save threw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ServiceModel;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Net.Http;
using Lansazo.DataAccess;
using Newtonsoft.Json;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Smo.Agent;
using Microsoft.SqlServer.Management.Common;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Common;
using System.Collections;
using System.Data.Common;
using System.Net.Mail;
using System.Security.Cryptography;
using Lansazo.General;
using Microsoft.Win32;
using System.Runtime.Caching;
using System.Security.Cryptography.X509Certificates;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        /// <summary>
        /// Returns true as soon as any Nomina_Clasificacion row already has this IdClasif, so a
        /// caller can reject a code that is in use.
        /// </summary>
        public bool NominaClasifDuplicada(int idClasf)
        {
            bool si = false;
            using (MainEntities cn = new MainEntities())
            {
                if (cn.Nomina_Clasificacion.Where(x => x.IdClasif == idClasf).Count() > 0)
                {
                    si = true;
                }

            }
            return si;
        }

        public IEnumerable<Nomina_Clasificacion> NominaClasifFind(bool todos, string codigo, string descripcion)
        {
            List<Nomina_Clasificacion> lst;
            List<ObjectParameter> parameters;
            string sql = "";

            parameters = new List<ObjectParameter>();
            if (!todos)
            {
                // The always-true 0 = 0 lets each filter be appended with AND. With both filters
                // empty, the query still runs and returns every row. For example, codigo "5" and
                // descripcion "" give "... WHERE 0 = 0 AND IdClasif = @codigoId" with codigoId 5.
                sql = "SELECT * FROM Nomina_Clasificacion WHERE 0 = 0";
                if (codigo.Length > 0)
                {
                    sql = sql + " AND IdClasif = @codigoId";
                    // A code that does not parse is passed as what aInt yields (0), not skipped,
                    // so it still narrows the search.
                    int codigoId = codigo.aInt();
                    parameters.Add(new ObjectParameter("codigoId", codigoId));
                }
                if (descripcion.Length > 0)
                {
                    // This is an exact match on Descripcion, not a pattern search.
                    sql = sql + " AND Descripcion = @descripcion";
                    parameters.Add(new ObjectParameter("descripcion", descripcion));
                }
            }
            using (var cn = new MainEntities())
            {
                if (todos || sql.Length == 0)
                {
                    lst = cn.Nomina_Clasificacion.OrderBy(x => x.IdClasif).ToList();
                }
                else
                {
                    ObjectSet<Nomina_Clasificacion> set = CreateNoTrackingSet<Nomina_Clasificacion>(cn);
                    // OverwriteChanges makes rows read by the query replace the values of matching
                    // entities already held by the context.
                    set.MergeOption = System.Data.Entity.Core.Objects.MergeOption.OverwriteChanges;
                    ObjectResult<Nomina_Clasificacion> d = set.FromSqlQuery(sql, parameters.ToArray());
                    // Ordering by IdClasif is applied in memory after the raw query returns.
                    lst = d.OrderBy(x => x.IdClasif).ToList();
                }

            }

            return lst;
        }

        /// <summary>
        /// Hands the contract, the upper and lower parts and the optional template to the
        /// GenerarARP database procedure. It returns false when the procedure's exito output is
        /// zero.
        /// </summary>
        public bool NominaGenerarARP(int idContrato, decimal ParteSup, decimal parteInf, int? idPlantilla)
        {
            bool retorno = false;
            using (Lansazo.DataAccess.MainEntities cn = new Lansazo.DataAccess.MainEntities())
            {
                var result = new ObjectParameter("exito",typeof(int));
                cn.GenerarARP(idContrato, ParteSup, parteInf, idPlantilla, result);
                // The procedure reports success through the exito output parameter rather than a
                // return value; a nonzero value means the entries were generated.
                if (Convert.ToBoolean(result.Value))
                {
                    retorno = true;
                }
            }
            return retorno;
        }

        public IEnumerable<VAportesNomina> AportesNominaGet(int IdEncab, int tipoAporte)
        {
            List<VAportesNomina> res;
            using (var cn = new MainEntitiesViews())
            {
                // The nomina_aportes_actualizar procedure runs before the view is read, so the
                // rows returned already include its update.
                cn.Database.ExecuteSqlCommand("nomina_aportes_actualizar");
                res = cn.VAportesNomina.Where(x => x.IdEncab == IdEncab && x.IdTipoAporte == tipoAporte).ToList();

            }
            return res;
        }

        public List<NominaItemsUI> NominaItemsFillCombosById(List<int> idItems)
        {
            List<NominaItemsUI> lst;
            using (var cn = new MainEntities())
            {
                // Contains becomes an IN filter, so ids with no matching item are simply absent,
                // duplicate ids yield one row each item, and an empty list yields an empty result.
                // Every row starts with VActiva false.
                lst = cn.Nomina_Items.Where(x => idItems.Contains(x.IdItem)).Select(x => new NominaItemsUI()
                {
                    Codigo = x.IdItem,
                    Descripcion = x.NomItem,
                    VActiva = false,
                    IdClasif = x.IdClasif
                }
                ).ToList();

            }
            return lst;
        }

        public List<Comisiones_Configuracion> ComisionesGet(int opc)
        {
            List<Comisiones_Configuracion> retorno;
            using (var cn = new MainEntities())
            {
                // Refreshes commission data before it is read.
                cn.Nomina_Comisiones_Actualizar();
                // All rows are loaded by the raw query, and the IdClase filter is then applied in
                // memory.
                retorno = cn.Comisiones_Configuracion.SqlQuery("SELECT * FROM Comisiones_configuracion").Where(x => x.IdClase == opc).ToList().ToList();
            }
            return retorno;
        }

        public int ComisionesConfigSaveChanges(Comisiones_Configuracion comi)
        {
            using (var cn = new MainEntities())
            {
                // Any exception from ApplyChanges or SaveChanges is swallowed and reported as 0,
                // the same as a save that wrote no rows.
                try
                {
                    cn.ApplyChanges<Comisiones_Configuracion>(comi);
                    if (cn.SaveChanges() > 0)
                    {
                        // The key is read only after SaveChanges has run.
                        return comi.ComisiId;
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }
            }
        }

        public int ComisionesConfigDetSaveChanges(Comisiones_ConfiguracionDet comi)
        {
            using (var cn = new MainEntities())
            {
                // Unlike ComisionesConfigSaveChanges, ApplyChanges runs outside the try, so its
                // exceptions reach the caller. Only SaveChanges failures become 0.
                cn.ApplyChanges<Comisiones_ConfiguracionDet>(comi);
                try
                {
                    if (cn.SaveChanges() > 0)
                    {
                        return comi.ComisiConfId;
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }
            }
        }

    }
}
