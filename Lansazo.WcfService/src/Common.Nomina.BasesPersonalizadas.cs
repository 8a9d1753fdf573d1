/*
 * Reads payroll base configuration through the entity contexts: personalized base items for a
 * template, bases per contract, base entries for combo lists, and the next personalized base id.
 * Each method opens its own context in a using block and materializes its result before the
 * context is disposed, so no state is shared between calls.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using System.Data.SqlClient;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Transactions;
using System.Web;
using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Headers;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Data.SqlTypes;

using Microsoft.SqlServer.Management.Common;

namespace Lansazo.WcfService

{
    public partial class Common
    {
        public List<NominaBasesItemsPersonalizadosAndPorContratoUI> NominaBasesItemsPersonalizadaGet(int? IdBase, int IdConfig, int idPlantilla, int? operacion)
        {
            List<NominaBasesItemsPersonalizadosAndPorContratoUI> Result = null;

            using (var db = new MainEntitiesViews())
            {
                db.Database.ExecuteSqlCommand("SET NOCOUNT ON");
                // Null IdBase on either side is compared as -1, so a null argument matches only
                // rows with null IdBase. Rows with a null IdConfig are also kept, whatever
                // idConfig is passed.
                var query = (from q in db.VNominaBasesItemsPersonalizada.Where(q => (q.IdBase ?? -1) == (IdBase ?? -1) && (q.IdConfig == IdConfig || q.IdConfig == null) && q.IdPlantilla == idPlantilla)
                             select new NominaBasesItemsPersonalizadosAndPorContratoUI
                             {
                                 IdBase = q.IdBase,
                                 IdItem = q.IdItem,
                                 IdBaseItem = q.IdBaseItem,
                                 IdConfigBase = q.IdConfigBase,
                                 DivParteInferior = q.DivParteInferior,
                                 DivParteSuperior = q.DivParteSuperior,
                                 EsPersonalizado = q.EsPersonalizado,
                                 IdConfig = q.IdConfig,
                                 Operacion = q.Operacion
                             }).OrderBy(q => q.IdItem).OrderByDescending(q => q.EsPersonalizado).ToList();

                // Each IdItem group keeps its first row, so a personalized row takes precedence
                // over a non-personalized row for the same item. Kept rows with null IdBase are
                // then dropped, so a null IdBase argument ends in an empty list.
                Result = query.GroupBy(q => q.IdItem).Select(q => q.FirstOrDefault()).ToList().Where(q => q.IdBase != null).ToList();
            }




            return Result;

        }

        public List<Lansazo.DataAccess.Nomina_Bases_PorContrato> NominaBasesPorContratoGet(int idConfig)
        {
            using (var db = new MainEntities())
            {
                var query = from q in db.Nomina_Bases_PorContrato
                            where q.IdConfig == idConfig
                            select q;
                return query.ToList();
            }

        }

        public List<EntidadBaseUI> NominaBasesFillCombos()
        {
            using (var db = new MainEntities())
            {
                var query = (from q in db.Nomina_Bases
                             select new EntidadBaseUI
                             {
                                 // VActiva is filled from the EsSistema flag, not from an activity
                                 // column.
                                 Codigo = q.IdBase,
                                 Descripcion = q.NomBase,
                                 VActiva = q.EsSistema

                             }).ToList();

                return query;
            }
        }

        public int NominaBasesPersonalizadasMaximo()
        {
            using (var db = new MainEntities())
            {
                // DefaultIfEmpty(0) makes an empty table return 1; otherwise the result is the
                // highest IdConfigBase plus one, for example 7 gives 8.
                return db.Nomina_Bases_Personalizadas.Select(q => q.IdConfigBase).DefaultIfEmpty(0).Max() + 1;
            }
        }
    }
    }
