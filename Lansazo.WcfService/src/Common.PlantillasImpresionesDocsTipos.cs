/*
 * Supplies print-template data to the UI: the controls of one template type, the template types as
 * code and description pairs, and a filtered search over template types. Each method opens its own
 * MainEntities context and calls ToList before the context is disposed, so callers get
 * materialized lists. The search builds a parameterized Entity SQL filter from its inputs, or
 * returns every row when no filter applies.
 */
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.Channels;
using System.Web.Script.Serialization;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<CombosUI2> PlantillasImpresionesControlesFillCombos(int IdTipoPlantilla)
        {
            using (var db = new MainEntities())
            {
                // Only controls with TipoSeccion 0 pass the filter, so the sort is effectively by
                // NomControl. The name alone is the description only when it contains all five
                // words together. Otherwise CampoDoc is appended with "( campo doc )", or "( combo
                // )" is appended when CampoDoc is null. For example, "Total" with CampoDoc
                // "Importe" gives "Total - Importe( campo doc )".
                return db.PlantillasImpresionesDocs_Controles
                    .Where(x => x.IdTipoPlantilla == IdTipoPlantilla && x.TipoSeccion == 0)
                    .OrderBy(x => x.TipoSeccion)
                    .ThenBy(x => x.NomControl)
                    .Select(x => new CombosUI2
                    {
                        IdTipo = x.TipoSeccion,
                        Codigo = x.NomControl,

                        Descripcion =
                          x.NomControl.Contains("Check") &&
                          x.NomControl.Contains("Directorio") &&
                          x.NomControl.Contains("Documento") &&
                          x.NomControl.Contains("Empresa") &&
                          x.NomControl.Contains("Imprimir")
                            ? x.NomControl
                            : (x.CampoDoc != null
                                ? x.NomControl + " - " + x.CampoDoc + "( campo doc )"
                                : x.NomControl + "( combo )")
                    })
                    .ToList();
            }
        }

        public List<EntidadBaseUI> PlantillasTiposFillCombos()
        {
            using (var db = new MainEntities())
            {
                return db.PlantillasImpresionesDocs_Tipos
                    .Select(x => new EntidadBaseUI
                    {
                        Codigo = x.IdTipoPlantilla,
                        Descripcion = x.NomTipoPlantilla
                    })
                    .ToList();
            }
        }

        public IEnumerable<PlantillasImpresionesDocs_Tipos> PlantillasImpresionesDocsTiposFind(bool todos, string encargado, string descripcion)
        {
            int cc = 0;
            string sql = "";
            var pms = new List<ObjectParameter>();

            if (!todos)
            {
                // encargado must be non-null here, and Convert.ToInt32 throws on text that is not
                // a whole number.
                if (encargado.Length > 0)
                {
                    cc = Convert.ToInt32(encargado);
                    sql = string.Concat(sql, "( it.IdPlantilla = @idPlantilla )");
                    pms.Add(new ObjectParameter("idPlantilla", cc));
                }

                if (descripcion.Length > 0)
                {
                    // descripcion goes to LIKE unchanged, so it matches partially only if the
                    // caller adds wildcards.
                    sql = sql.AndWhere("( it.NomTipoPlantilla LIKE @NomTipoPlantilla )");
                    pms.Add(new ObjectParameter("NomTipoPlantilla", descripcion));
                }
            }

            using (var db = new MainEntities())
            {
                if (todos || sql.Length == 0)
                {
                    return db.PlantillasImpresionesDocs_Tipos.OrderBy(x => x.IdPlantilla).ToList();
                }

                //Evito que busque datos en el cache
                var objs = CreateNoTrackingSet<PlantillasImpresionesDocs_Tipos>(db);
                objs.MergeOption = MergeOption.NoTracking;

                // The it alias and the @ names in sql must match the ObjectParameter names added
                // above.
                var qry = objs.Where(sql, pms.ToArray()).OrderBy(x => x.IdPlantilla).ToList();
                return qry;
            }
        }

        private ModificacionUI_V2 BuildEditModel(PlantillasImpresionesDocs_Tipos det)
        {
            // The result always starts with Correctivo 0 and an empty MensajeError.
            var res = new ModificacionUI_V2(); res.Correctivo = 0; res.MensajeError = "";

            var fet = det.GetFetchedState();

            return res;
        }

    }

}
