/*
 * Part of the Common service class that reads and deletes payroll data through the data-access
 * contexts: benefit settlement rows, vacations, contract views, contributor type and subtype
 * lookups, and the social security payment file. Each method opens its own context in a using
 * block and calls ToList before the context is disposed, so every query runs while the connection
 * is still open. The Find methods build an Entity SQL filter string only when a single id is
 * requested, and otherwise return the whole table.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Liquidar Prestaciones
        /// <summary>
        /// Returns one client id per movement row of the given header whose item id is in the fixed
        /// set, so the same client can appear several times; an empty list means no matching
        /// movement exists.
        /// </summary>
        public List<int> PrestacionesLiqByCli(int idEncab)
        {
            List<int> itemConceptos = new List<int>();

            using (MainEntities ctx = new MainEntities())
            {
                itemConceptos = (from t in ctx.Nomina_Movimientos
                                 where t.IdEncab == idEncab && new int[] { 157, 239, 240, 241, 242 }.Contains(t.IdItem)
                                 select t.IdCliente).ToList();
            }
            return itemConceptos;
        }

        /// <summary>
        /// Elimina las preliquidaciones de prestaciones existentes
        /// </summary>
        public bool NominaPrestacionesDeleteAll(int idEncab,string idCliente)
        {
            bool rta = false;
            using (MainEntities ctx=new MainEntities())
            {
                // The stored procedure reports its outcome through the output parameter named
                // exito; the method returns true only when that value converts to 0, and false for
                // any other code.
                ObjectParameter opRet = new ObjectParameter("exito", typeof(int));

                //Ejecutar procedimiento almacenado
                ctx.NominaPrestacionesDeleteALL(idEncab,idCliente, opRet);

                if (Convert.ToInt32(opRet.Value) == 0)
                    rta = true;
            }
            return rta;
        }

        /// <summary>
        /// Obtiene la lista de vacaciones por meses
        /// </summary>
        public List<GetVacaciones_Result> NominaVacacionesGet(int idEncab,int idCliente)
        {
            List<GetVacaciones_Result> lst = new List<GetVacaciones_Result>();

            using (MainEntities ctx = new MainEntities())
            {
                lst = ctx.GetVacaciones(idEncab,idCliente).ToList();
            }
            return lst;
        }

        /// <summary>
        /// Retorna un lista de contratos a partir de una lista de Ids pasado por parámetro
        /// </summary>
        public IEnumerable<VNominaContratos> VNominaContratosGet(int[] ids)
        {
            using (MainEntitiesViews ctxv = new MainEntitiesViews())
            {
                // Lazy loading is turned off so the returned view rows never try to load related
                // data after the context is disposed; an empty ids array yields an empty list.
                ctxv.Configuration.LazyLoadingEnabled = false;
                return ctxv.VNominaContratos
                    .Where(e => ids.Contains(e.IdContrato)).ToList();
            }
        }
        public List<GetLiquidarPrestaciones_Result> GetLiquidacionPrestaciones(string fechaIni, string fechaFin,int? IdEmpresa, string IdItems, int? IdEmpleado)
        {
            List<GetLiquidarPrestaciones_Result> lst = new List<GetLiquidarPrestaciones_Result>();
            using (MainEntities ctx = new MainEntities())
            {
                // The function import takes its arguments in a different order than this method's
                // signature (company, items, employee, then dates), so keep this mapping when
                // changing either side.
                lst = ctx.GetLiquidarPrestaciones(IdEmpresa,IdItems,IdEmpleado,fechaIni, fechaFin).ToList();
            }
            return lst;
        }

        #endregion

        public IEnumerable<EntidadBaseUI> TiposCotizanteFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                // Projects every contributor type, inactive ones included, into the generic code,
                // description and active-flag shape used to fill combo boxes.
                return (from tc in ctx.Nomina_Tipos_Cotizantes
                        select new EntidadBaseUI
                        {
                            Codigo = tc.IdTipoCot,
                            Descripcion = tc.NomTipoCot,
                            VActiva = tc.EsActivo
                        }).ToList();
            }
        }

        public IEnumerable<Nomina_Tipos_Cotizantes> TiposCotizanteFind(bool todos, string id)
        {
            int idc = 0;
            string _cads = "";
            List<ObjectParameter> _objects = new List<ObjectParameter>();

            //Si no es la obtención de todos se verifica
            if (!todos && id.Length > 0)
            {
                _cads += " it.IdTipoCot = @idc";
                idc = Convert.ToInt32(id);

                _objects.Add(new ObjectParameter("idc", idc));
            }

            using (MainEntities ctx = new MainEntities())
            {
                if (todos || _cads.Length == 0)
                {
                    return ctx.Nomina_Tipos_Cotizantes.ToList();
                }
                else
                {
                    // The filtered branch uses a no-tracking object set, so the returned entities
                    // are not attached to the context, unlike the full-table branch.
                    ObjectSet<Nomina_Tipos_Cotizantes> set = CreateNoTrackingSet<Nomina_Tipos_Cotizantes>(ctx);
                    set.MergeOption = MergeOption.NoTracking;
                    return set.Where(_cads, _objects.ToArray()).ToList();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> SubTiposCotizanteFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return (from tc in ctx.Nomina_SubTipos_Cotizantes
                        select new EntidadBaseUI
                        {
                            Codigo = tc.IdSubTipoCot,
                            Descripcion = tc.NomSubTipoCot,
                            VActiva = tc.EsActivo
                        }).ToList();
            }
        }

        public IEnumerable<Nomina_SubTipos_Cotizantes> SubTiposCotizanteFind(bool todos, string id)
        {
            int idc = 0;
            string _cads = "";
            List<ObjectParameter> _objects = new List<ObjectParameter>();

            //Si no es la obtención de todos se verifica
            if (!todos && id.Length > 0)
            {
                // Same filtering scheme as TiposCotizanteFind, applied to the subtype key instead.
                _cads += " it.IdSubTipoCot = @idc";
                idc = Convert.ToInt32(id);

                _objects.Add(new ObjectParameter("idc", idc));
            }

            using (MainEntities ctx = new MainEntities())
            {
                if (todos || _cads.Length == 0)
                {
                    return ctx.Nomina_SubTipos_Cotizantes.ToList();
                }
                else
                {
                    // Matches the type lookup: only the single-id query runs without change
                    // tracking.
                    ObjectSet<Nomina_SubTipos_Cotizantes> set = CreateNoTrackingSet<Nomina_SubTipos_Cotizantes>(ctx);
                    set.MergeOption = MergeOption.NoTracking;
                    return set.Where(_cads, _objects.ToArray()).ToList();
                }
            }
        }

        public List<Lansazo.DataAccess.GetPagoSeguridadSocial_Result> GetArchivoPagoSeguridad(string fechaIni, string fechaFin, int? idEmpresas, int? idCentroCosto)
        {
            List<Lansazo.DataAccess.GetPagoSeguridadSocial_Result> lstFacturasCompraGet;
            using (DataAccess.MainEntities ctx = new Lansazo.DataAccess.MainEntities())
            {
                // Arguments are passed as company, start date, end date, cost center, which
                // differs from the method's parameter order; null company or cost center values
                // are forwarded unchanged to the stored procedure.
                lstFacturasCompraGet = ctx.GetPagoSeguridadSocial(idEmpresas, fechaIni, fechaFin, idCentroCosto).ToList();

            }
            return lstFacturasCompraGet;
        }
    }
}
