/*
 * Serves repair reference data: it saves repair brands, checks whether a brand exists, searches
 * brands by code or name with an Entity SQL filter, and loads types, classifications, maintenance
 * kinds and vehicle groupings. Each method opens its own MainEntities context and disposes it
 * before returning. The query methods call ToList inside that context, so callers get lists that
 * are already filled. A new brand is first passed to BuildModificacionUI, and the save only runs
 * if that check returns Codigo 0.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Reparaciones_Marcas
        public ModificacionUI_V2 ReparacionMarcasSaveChanges(Reparacion_Marcas marca)
        {
            // Starts as a success result (Codigo 0, empty Mensaje). An existing brand skips the
            // check and gets this value back unchanged once the save writes rows.
            ModificacionUI_V2 mod = new ModificacionUI_V2() { Codigo = 0, Mensaje = "" };
            try
            {
                if (marca.EsNuevo())
                {
                    mod = BuildModificacionUI(marca);
                    // A nonzero Codigo from the check is returned at once and the later save is
                    // skipped.
                    if (mod.Codigo != 0) return mod;
                }
                using (MainEntities ctx = new MainEntities())
                {
                    ctx.ApplyChanges<Reparacion_Marcas>(marca);
                    // If SaveChanges affects zero rows, the method reports -110 instead of
                    // success.
                    if (ctx.SaveChanges() <= 0) return new ModificacionUI_V2(-110, "No se registraron cambios");
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from the check or from ApplyChanges, is logged with
                // its full and innermost text. The reply uses code -10 and the generated message,
                // or the innermost exception text when that message is blank.
                EscribirEnLogError($"Lansazo.WcfService.Common.ReparacionMarcasSaveChanges - Exception: {MostrarExceptionCompleta(e)} - InnerException: {ObtenerExceptionMasInterna(e)}");
                string mensaje = GenerarMensajeException(e);
                return new ModificacionUI_V2(-10, string.IsNullOrWhiteSpace(mensaje) ? ObtenerExceptionMasInterna(e) : mensaje);
            }
            return mod;
        }
        public bool ReparacionMarcasDuplicada(int IdMarca)
        {
            bool resultado = false;
            using (MainEntities ctx = new MainEntities())
            {
                // Returns true when at least one brand row has the given IdMarca. Otherwise
                // resultado stays false.
                if (ctx.Reparacion_Marcas.Where(c => c.IdMarca == IdMarca).Count() > 0) return true;
            }
            return resultado;
        }
        #endregion

        #region Reparaciones_Tipos
        public IEnumerable<EntidadBaseUI> ReparacionTiposFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                // ToList runs the query while the context is still open. Returning the deferred
                // query would fail once the using block disposes the context.
                return ctx.Reparacion_Tipos.Select(p => new EntidadBaseUI() { Codigo = p.IdTipo, Descripcion = p.NomTipo }).ToList();
            }
        }
        #endregion

        #region Reparaciones_Clasificaciones
        public IEnumerable<EntidadBaseUI> ReparacionClasifFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Reparacion_Clasificaciones.Select(p => new EntidadBaseUI() { Codigo = p.IdClasif, Descripcion = p.NomClasif }).ToList();
            }
        }
        #endregion

        #region Reparacion_Marcas
        public IEnumerable<Reparacion_Marcas> ReparacionMarcasFind(bool todos, string codigo, string descripcion)
        {
            // Each active filter adds " and (...)" to sql and a matching named parameter. The
            // @xcodigo placeholder binds to the parameter named xcodigo.
            string sql = ""; List<ObjectParameter> listparams = new List<ObjectParameter>();
            if (todos == false)
            {
                if (codigo.Length> 0)
                {
                    sql += " and (it.idmarca = @xcodigo)";
                    // A non-numeric code makes int.Parse throw here, and nothing in this method
                    // catches it.
                    int xcodigo = int.Parse(codigo);
                    listparams.Add(new ObjectParameter("xcodigo", xcodigo));
                }
                if (descripcion.Length > 0)
                {
                    // descripcion goes into LIKE as given, so the caller supplies any wildcards.
                    // For example, "FOR%" matches names that start with FOR.
                    sql += " and (it.nommarca like @xdescripcion)";
                    listparams.Add(new ObjectParameter("xdescripcion", descripcion));
                }
            }
            using (MainEntities ctx = new MainEntities())
            {
                IEnumerable<Reparacion_Marcas> resultado = null;
                if (sql.Length == 0)
                {
                    resultado = ctx.Reparacion_Marcas.OrderBy(p => p.IdMarca).ToList();
                }
                else
                {
                    ObjectSet<Reparacion_Marcas> objset = CreateNoTrackingSet<Reparacion_Marcas>(ctx);
                    objset.MergeOption = MergeOption.AppendOnly;
                    // The leading " and " of the Entity SQL predicate is dropped before it is
                    // applied; both paths order by IdMarca.
                    resultado = objset.Where(sql.Substring(5), listparams.ToArray()).OrderBy(p => p.IdMarca).ToList();
                }
                return resultado;
            }
        }
        #endregion
        #region Reparacion_Automotores_Mant_Tipos
        public IEnumerable<Reparacion_Automotores_Mant_Tipos> MantenimientosTiposGet(int[] ids)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // Contains becomes a set-membership test in the query, so an empty ids array
                // returns an empty list.
                return ctx.Reparacion_Automotores_Mant_Tipos.Where(p => ids.Contains(p.IdTipoMant)).ToList();
            }
        }
        #endregion
        #region Reparacion_Automotores_Agrup
        public IEnumerable<CombosUI> AutomotoresAgrupFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                // VActiva carries EsActivo so callers can tell active groupings from inactive
                // ones.
                return ctx.Reparacion_Automotores_Agrup.Select(a => new CombosUI() { Codigo = a.IdAgrup, Descripcion = a.NomAgrup, VActiva = a.EsActivo }).ToList();
            }
        }
        #endregion
    }
}
