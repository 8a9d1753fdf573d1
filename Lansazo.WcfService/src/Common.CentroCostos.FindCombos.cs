/*
 * Reads cost centres and branches for lookup screens and combo boxes, and checks a branch before
 * it is saved. Each public method opens its own MainEntities from Context.EMPRESAEntities(), runs
 * a no-tracking query, calls ToList to load the rows, and disposes the context in a finally block,
 * so callers get detached lists and never hold an open context. The search method builds an Entity
 * SQL predicate from the filter strings. The private validator reports the first problem it finds
 * as an error number and message.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public IEnumerable<CentroCostos> CentroCostosFind(bool todos, string id,
            string descripcion, string sucursal)
        {
            // Collects Entity SQL conditions, each ending in " and", so conditions can be appended
            // in any order and the trailing " and" is trimmed once at the end.
            string texto = "";

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (!todos)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    texto += " it.[IdCentroCosto] = @IdCentroCosto and";
                    // int.Parse throws FormatException on non-numeric text, so a bad id fails the
                    // whole search.
                    int IdCentroCosto_Nuevo = int.Parse(id);
                    parameters.Add(new ObjectParameter("IdCentroCosto", IdCentroCosto_Nuevo));
                }
                if (!string.IsNullOrEmpty(descripcion))
                {
                    // The description is passed unchanged to LIKE, so any wildcards must come from
                    // the caller; without them this is an exact match.
                    texto += " it.[NomCentroCosto] like @NomCentroCosto and";
                    parameters.Add(new ObjectParameter("NomCentroCosto", descripcion));
                }
                if (!string.IsNullOrEmpty(sucursal))
                {
                    int Sucursales_Id = int.Parse(sucursal);
                    texto += " it.[IdSucursal] = @Sucursal and";
                    parameters.Add(new ObjectParameter("Sucursal", Sucursales_Id));
                }
            }

            MainEntities mainEntities = Context.EMPRESAEntities();
            try
            {
                if (todos || texto.Length == 0)
                {
                    DbQuery<CentroCostos> dbQuery = mainEntities.CentroCostos.AsNoTracking();
                    return (from x in dbQuery
                            orderby x.NomCentroCosto
                            select x).ToList();
                }

                ObjectSet<CentroCostos> items = this.CreateNoTrackingSet<CentroCostos>(mainEntities);
                // Sets no tracking on this set as well, so returned entities are not attached to
                // the context that is disposed below.
                items.MergeOption = MergeOption.NoTracking;
                // Trims the last " and". For example, " it.[IdCentroCosto] = @IdCentroCosto and"
                // becomes " it.[IdCentroCosto] = @IdCentroCosto".
                texto = texto.Substring(0, texto.Length - " and".Length);
                return (from x in items.Where(texto, parameters.ToArray())
                        orderby x.NomCentroCosto
                        select x).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public int CentroCostosMaximo()
        {
            MainEntities mainEntities = Context.EMPRESAEntities();
            try
            {
                DbQuery<CentroCostos> dbQuery = mainEntities.CentroCostos.AsNoTracking();
                // DefaultIfEmpty makes Max return 0 on an empty table, so the first id is 1. With
                // ids 3 and 7 stored, the result is 8.
                return (from x in dbQuery
                        select x.IdCentroCosto).DefaultIfEmpty().Max() + 1;
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> CentroCostosFillsCombos()
        {
            MainEntities mainEntities = Context.EMPRESAEntities();
            try
            {
                DbQuery<CentroCostos> dbQuery = mainEntities.CentroCostos.AsNoTracking();
                // Maps every cost centre, active or not, to a combo item, keeping the active flag
                // in VActiva.
                return (from x in dbQuery
                        select new EntidadBaseUI
                        {
                            Codigo = x.IdCentroCosto,
                            Descripcion = x.NomCentroCosto,
                            VActiva = x.EsActivo
                        }).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> CentroCostosFillsCombosById(int[] IdCentroC)
        {
            MainEntities mainEntities = Context.EMPRESAEntities();
            try
            {
                DbQuery<CentroCostos> dbQuery = mainEntities.CentroCostos.AsNoTracking();
                // Contains becomes an IN filter, so an empty array matches no rows. VActiva is
                // always false here, whatever the stored flag.
                return (from x in (from x in dbQuery
                                   where IdCentroC.Contains(x.IdCentroCosto)
                                   select x)
                        select new EntidadBaseUI
                        {
                            Codigo = x.IdCentroCosto,
                            Descripcion = x.NomCentroCosto,
                            VActiva = false
                        }).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }


        public IEnumerable<Sucursales> SucursalesGet(int[] ids)
        {
            MainEntities mainEntities = Context.EMPRESAEntities();
            try
            {
                DbQuery<Sucursales> dbQuery = mainEntities.Sucursales.AsNoTracking();
                // Returns only branches whose ids are in the array. Rows are loaded in database
                // order, with no sorting.
                return (from x in dbQuery
                        where ids.Contains(x.IdSucursal)
                        select x).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure returns. ErrorNumero 0 with an empty
        /// message means the branch passed.
        /// </summary>
        private ModificacionUI_V2 ValidateBranchChange(Sucursales plEntity)
        {
            ModificacionUI_V2 modificacionUI_V = new ModificacionUI_V2();
            modificacionUI_V.ErrorNumero = 0;
            modificacionUI_V.Mensaje = "";
            ModificacionUI_V2 result = modificacionUI_V;

            // Deleted branches skip every check, so a delete is never blocked by missing data.
            if (plEntity.EntityState == EntityStateLocal.Deleted)
            {
                return result;
            }

            if (plEntity.IdSucursal == 0)
            {
                result.ErrorNumero = 102;
                result.Mensaje = "Falta el código de la sucursal.";
                return result;
            }

            if (string.IsNullOrEmpty(plEntity.NomSucursal))
            {
                result.ErrorNumero = 103;
                result.Mensaje = "不能删除Claves as as plVehiculos！";
                return result;
            }

            if (string.IsNullOrEmpty(plEntity.Direccion))
            {
                result.ErrorNumero = 103;
                result.Mensaje = "Falta un dato requerido de la sucursal.";
                return result;
            }

            // The duplicate-id check runs only for new branches. Modified branches keep their
            // existing id and are not checked again.
            if (plEntity.EntityState == EntityStateLocal.Added)
            {
                if (this.SucursalesDuplicada(plEntity.IdSucursal))
                {
                    result.ErrorNumero = 104;
                    result.Mensaje = "No se puede修改 una 遗留Sucursal！";
                    return result;
                }
            }
            return result;
        }
    }
}
