/*
 * Wraps stored-procedure calls and entity queries on MainEntities, and each method opens and
 * disposes its own context. Every result is materialized with ToList before the context is
 * disposed, because enumerating it later would run against a disposed context. Cost-center links
 * and scheduled items are saved by calling ApplyChanges and then SaveChanges. Scheduled-item saves
 * first pass through ValidateItemProgramado when NoGrabarPeriodicos returns true. The find method
 * builds a parameterized Entity SQL filter from optional string inputs.
 */
using System;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<GetAportantePagoSeguridad_Result> GetAportantePagoSeguridad(DateTime fechaIni, Nullable<int> idtercero)
        {
            using (var ctx = new MainEntities())
            {
                // The procedure takes the third-party id first and the date second, which is the
                // reverse of this method's parameter order.
                return ctx.GetAportantePagoSeguridad(idtercero,fechaIni).ToList();
            }
        }

        public List<NominaCantDet_Result> NominaCantDet(int idCliente, string fechaIni, string fechaFin)
        {
            using (var ctx = new MainEntities())
            {
                // The arguments are passed as start date, end date and client id, which differs
                // from this method's parameter order.
                return ctx.NominaCantDet(fechaIni, fechaFin, idCliente).ToList();
            }
        }

        public IEnumerable<GetNominaFacturar_Result> NominaFacturaGet(int idEncab, bool esVend, bool EsCentro, bool CantDet)
        {
            using (var ctx = new MainEntities())
            {
                return ctx.GetNominaFacturar(idEncab, esVend, EsCentro, CantDet).ToList();
            }
        }

        /// <summary>
        /// Returns the cost-center link's key when at least one row was written. Returns 0 both
        /// when nothing changed and when SaveChanges throws, because the exception is swallowed, so
        /// callers cannot tell the two cases apart.
        /// </summary>
        public int NominaCentrosCostosSaveChanges(Nomina_Contratos_CentroCostos NCentro)
        {
            using (var ctx = new MainEntities())
            {
                ctx.ApplyChanges(NCentro);
                try
                {
                    if (ctx.SaveChanges() > 0)
                    {
                        return NCentro.OidCentroCostoContrato;
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public bool NominaCentrosCostosDuplicada(int idCentroCosto, int idContrato)
        {
            bool Duplicada = false;
            using (var ctx = new MainEntities())
            {
                // True when any link already pairs this cost center with this contract. Both ids
                // must match.
                if (ctx.Nomina_Contratos_CentroCostos.Where(x=>x.IdCentroCosto==idCentroCosto && x.IdContrato==idContrato).Count()>0)
                {
                    Duplicada = true;
                }
               
            }
            return Duplicada;
        }

        public IEnumerable<Nomina_Contratos_CentroCostos> NominaCentroCostosGet(int idContrato)
        {
            using (var ctx = new MainEntities())
            {
                return ctx.Nomina_Contratos_CentroCostos.Where(x => x.IdContrato == idContrato).ToList();
            }
        }

        public IEnumerable<Nomina_ItemsProgramados> NominaItemsProgramadosGet(int[] ids)
        {
            using (var ctx = new MainEntities())
            {
                // Ids is translated into a set-membership test, so an empty array yields an empty
                // list.
                return ctx.Nomina_ItemsProgramados.Where(x => ids.Contains(x.IdItem)).ToList();
            }
        }

        /// <summary>
        /// Returns error 0 for anything not marked Deleted. For a deletion it returns 102 when the
        /// item has no contract (IdContrato 0). It returns 103 when the item's catalogue entry has
        /// IdCategoria 1 and Valor is exactly 0. A null Valor compares unequal to 0m and passes.
        /// </summary>
        private ModificacionUI_V2 ValidateItemProgramado(Nomina_ItemsProgramados item)
        {
            ModificacionUI_V2 infoMod = new ModificacionUI_V2 { error = 0, descripcion = "" };
            // Only items marked Deleted are checked; all others pass straight through to the save.
            if (item.EntityState != EntityStateLocal.Deleted)
            {
                return infoMod;
            }
            if (item.IdContrato == 0)
            {
                infoMod.error = 102;
                infoMod.descripcion = "No se puede ELIMINAR este item programado";
                return infoMod;
            }
            Nomina_Items ite;
            using (var cl = new MainEntities())
            {
                // Looks up the catalogue entry in a separate short-lived context. When no entry
                // matches, ite is null and the deletion is allowed.
                ite = cl.Nomina_Items.Where(i => i.IdItem == item.IdItem).FirstOrDefault();
            }
            if (ite != null && ite.IdCategoria == 1)
            {
                decimal? valor = item.Valor;
                if (valor == 0m)
                {
                    infoMod.error = 103;
                    infoMod.descripcion = "No se puede ELIMINAR cesantias";
                }
            }
            return infoMod;
        }

        public ModificacionUI_V2 NominaItemsProgramadosSaveChanges(Nomina_ItemsProgramados item)
        {
            try
            {
                ModificacionUI_V2 infoMod = new ModificacionUI_V2 { error = 0, descripcion = "" };
                // Validation runs only when NoGrabarPeriodicos() returns true. Otherwise the item
                // is saved with no checks.
                if (NoGrabarPeriodicos())
                {
                    infoMod = ValidateItemProgramado(item);
                    if(infoMod.error!=0)
                    {
                        return infoMod;
                    }
                }
                using (MainEntities ctx = new MainEntities())
                {
                    ctx.ApplyChanges(item);
                    // Any save that affects zero rows is reported as error 105, whatever the
                    // item's state was.
                    if (ctx.SaveChanges() <= 0)
                    {
                        return new ModificacionUI_V2 { error = 105, descripcion = "No se puede ELIMINAR un parámetro de Modificación UI." };
                    }
                    // IdProg is read after SaveChanges and added to the returned ids.
                    infoMod.ids.Add(item.IdProg);
                }
                return infoMod;
            }
            catch (Exception ex)
            {
                // The base exception's message is logged together with the outer message. The
                // reply prefers ExceptionHandler's text and falls back to ex.Message when that
                // text is empty, with error 106.
                Log.Error(string.Concat("nominaitemsprogramados: ", ex.GetBaseException().Message, " - ", ex.Message));
                string errm = ExceptionHandler.HandleException(ex);
                return new ModificacionUI_V2 { error = 106, descripcion = string.IsNullOrEmpty(errm) ? ex.Message : errm };
            }
        }

        public IEnumerable<Nomina_ItemsProgramados> NominaItemsProgramadosFind(bool todos, string contrato, string tipo)
        {
            int cont = 0;
            string Condiciones = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            if (!todos)
            {
                if (contrato != null && contrato.Length > 0)
                {
                    cont = Convert.ToInt32(contrato);
                    Condiciones += "it.IdContrato = @contrato";
                    parametros.Add(new ObjectParameter("contrato", cont));
                }
                if (tipo != null && tipo.Length > 0)
                {
                    int tip = Convert.ToInt32(tipo);
                    // " AND " is prefixed only when the contract condition already exists. For
                    // example, contrato "15" and tipo "3" give "it.IdContrato = @contrato AND
                    // it.IdItem = @tipo" with parameters 15 and 3. Tipo alone gives just
                    // "it.IdItem = @tipo".
                    Condiciones += (Condiciones.Length > 0 ? " AND " : "") + "it.IdItem = @tipo";
                    parametros.Add(new ObjectParameter("tipo", tip));
                }
            }
            using (var entity = new MainEntities())
            {
                if (todos == true || Condiciones.Length == 0)
                {
                    return entity.Nomina_ItemsProgramados.OrderBy(r => r.IdItem).ToList();
                }
                else
                {
                    ObjectSet<Nomina_ItemsProgramados> os;
                    os = CreateNoTrackingSet<Nomina_ItemsProgramados>(entity);
                    os.MergeOption = MergeOption.OverwriteChanges;
                    // Entity SQL string filter in which "it" is the default alias of the set. The
                    // values are bound as ObjectParameters instead of being placed in the text.
                    ObjectQuery<Nomina_ItemsProgramados> query = os.Where(Condiciones, parametros.ToArray());
                    return query.OrderBy(i => i.IdItem).ToList();
                }
            }
        }

        public List<GetNominaItemsProgramados_Result> GetNominaItemsProgramados(int idContrato, string fechaIni, string fechaFin, bool esSinFiltro)
        {
            using (var ctx = new MainEntities())
            {
                // Passes its inputs straight to the stored procedure. The dates travel as strings,
                // exactly as the caller supplies them.
                return ctx.GetNominaItemsProgramados(idContrato, fechaIni, fechaFin, esSinFiltro).ToList();
            }
        }

        public List<GetReteFteDet_Result> GetReteFteDet(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            using (var ctx = new MainEntities())
            {
                // Two separate date ranges are passed to the procedure alongside the header id.
                return ctx.GetReteFteDet(idEncab, fechaIni1, fechaFin1, fechaIni2, fechaFin2).ToList();
            }
        }
    }
}
