/*
 * Saves, checks and looks up account records (Cuentas), opening a new MainEntities context for
 * each call and disposing it in a finally block. A save can validate first, then applies the
 * entity's changes and saves them. After that it writes a change-log entry and reads the stored
 * dates back. Save errors are logged and returned as a result with code 106 rather than thrown.
 * Searches turn the non-empty filter strings into a text where clause with named parameters.
 * Lookup results are materialized into lists before the context is disposed.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 CuentasSaveChanges(Cuentas cuen)
        {
            ModificacionUI_V2 mretu = new ModificacionUI_V2();
            mretu.CampoErroresG1 = 0;
            mretu.ErrorMSG = "";

            MainEntities ctx = null;
            try
            {
                // When ValidarAntesDeGuardar is on, the validation result replaces the initial
                // mretu, and any nonzero CampoErroresG1 stops the save before a context is opened.
                if (ValidarAntesDeGuardar)
                {
                    mretu = CuentasValidar(cuen);
                    if (mretu.CampoErroresG1 != 0)
                    {
                        return mretu;
                    }
                }

                ctx = new MainEntities();

                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)ctx).ObjectContext.SavingChanges += new EventHandler(Context_SavingChanges);

                ctx.ApplyChanges(cuen);
                // SaveChanges returns the number of affected entries, so zero means nothing was
                // written and the caller gets code 105; the finally block still disposes ctx on
                // that early return.
                int rco = ctx.SaveChanges();

                
                if (rco <= 0)
                {
                    return new ModificacionUI_V2(105, Language.TEXT_NO_SE_HAN_REALIZADO_CAMBIOS_EN_LOS_DATO);
                }

          
                // The change log is written only after a save that affected at least one entry.
                insertBitacoraCambios(mretu, ContextBitacoraCambios(cuen));

                // Reads the dates as persisted, looked up by IdCuenta; index 0 of the list is
                // FechaCreacion and index 1 is FechaUltModificacion.
                var lista = (
                    from x in ctx.Cuentas
                    where x.IdCuenta == cuen.IdCuenta
                    select new List<DateTime?>
                    {
                        x.FechaCreacion,
                        x.FechaUltModificacion
                    }
                ).FirstOrDefault();

                // If the row is not found, mretu is returned without dates.
                if (lista == null)
                {
                    return mretu;
                }
                mretu.FechaCreacion = lista[0] != null ? lista[0] : null;
                mretu.FechaUltModificacion = lista[1] != null ? lista[1] : null;
            }
            catch (Exception ex)
            {
                // Logs both the exception and its inner-exception text before building the error
                // result.
                Log.Error(Language.TEXT_ERROR_AL_GUARDAR, Cast.ExceptionToString(ex), Language.TEXT_INNEREXCEPTION, Cast.ExceptionInnerToString(ex));
                string msgEx = ExceptionToMsg(this, ex);
                // Prefers the message from ExceptionToMsg and falls back to the inner-exception
                // text when that message is null or empty.
                return new ModificacionUI_V2(106, String.IsNullOrEmpty(msgEx) ? Cast.ExceptionInnerToString(ex) : msgEx);
            }
            finally
            {
                if (ctx != null)
                {
                    ctx.Dispose();
                }
            }
            return mretu;
        }

        public Boolean CuentasDuplicado(String cuen, int idtipopuc)
        { Boolean mretu = new Boolean(); mretu = false;
            MainEntities ctx = null;
            try
            { ctx = new MainEntities();
                // A code counts as a duplicate only within the same IdTipoPuc, so the same
                // CodCuenta under another tipo PUC returns false.
                if (ctx.Cuentas.AsNoTracking().Where(x => (x.CodCuenta == cuen && x.IdTipoPuc == idtipopuc)).Count() > 0) mretu = true;
            }
            finally { if (ctx != null) { ctx.Dispose(); } }
            return mretu;
    }
        public IEnumerable<Cuentas> CuentasFind(Boolean todos, String tipoPuc, String grupo, String tipo, String clasificacion)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> lsParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            int codTipoPuc = 0;
            int codGrupo = 0;
            String sqlWhere = "";
            if (tipoPuc.Length > 0)
            {
                codTipoPuc = Base.ConvertCadenaInt32(tipoPuc);
                lsParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idTipoPuc", codTipoPuc));
                sqlWhere = Cast.JoinArrays(sqlWhere, "(it.IdTipoPuc = @idTipoPuc)");
            }
            if (todos == false)
            {
                if (grupo.Length > 0)
                {
                    codGrupo = Base.ConvertCadenaInt32(grupo);
                    lsParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idGrupo", codGrupo));
                    sqlWhere = Cast.JoinArrays(sqlWhere, "(it.IdGrupoCuenta = @idGrupo)");
                }
                if (tipo.Length > 0)
                {
                    int codTipo = Base.ConvertCadenaInt32(tipo);
                    sqlWhere = Cast.JoinArrays(sqlWhere, "(it.IdCuentaTipo = @idTipo)");
                    lsParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idTipo", codTipo));
                }
                if (clasificacion.Length > 0)
                {
                    int codClas = Base.ConvertCadenaInt32(clasificacion);
                    sqlWhere = Cast.JoinArrays(sqlWhere, "(it.IdClasif = @idClas)");
                    lsParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idClas", codClas));
                }
            }
            MainEntities ctx = new MainEntities();
            IEnumerable<Cuentas> mretu;
            try
            {
              
                // With no filter clauses, all accounts are returned, ordered by CodCuenta.
                if (String.IsNullOrEmpty(sqlWhere))
                {
                    mretu = ctx.Cuentas.AsNoTracking().OrderBy(x => x.CodCuenta).ToList();
                }
                else
                {
                    var cuentasQry = CreateNoTrackingSet<Cuentas>(ctx);
                    cuentasQry.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                    IQueryable<Cuentas> sql = cuentasQry.Where(sqlWhere, lsParams.ToArray());

                    // ToList runs the query while ctx is still open, so the returned list does not
                    // depend on the context disposed in finally.
                    mretu = sql.OrderBy(c => c.CodCuenta).ToList();
                }
            }
            finally { if (ctx != null) { ctx.Dispose(); } }
            return mretu;
        }
        public IEnumerable<EntidadBaseUI> CuentasClasificacionesFillsCombos()
        {
            IEnumerable<EntidadBaseUI> lsmretu = null;
            MainEntities ctx = new MainEntities();
            try
            {
                // Maps each classification to a Codigo/Descripcion pair for combo boxes,
                // materialized before the context is disposed.
                lsmretu = ctx.Cuentas_Clasificacion
                    .Select(x => new EntidadBaseUI()
                    {
                        Codigo = x.IdClasif,
                        Descripcion = x.NomClasif
                    }
                        ).ToList();
            }
            finally { if (ctx != null) { ctx.Dispose(); } }
            return lsmretu;
        }
        public IEnumerable<EntidadBaseUI> CuentasTiposFillsCombos()
        {
            IEnumerable<EntidadBaseUI> lsmretu = null;
            MainEntities ctx = new MainEntities();
            try
            {
                // Same mapping as for classifications, using the account type's id and name.
                lsmretu = ctx.Cuentas_Tipos
                    .Select(x => new EntidadBaseUI()
                    {
                        Codigo = x.IdCuentaTipo,
                        Descripcion = x.NomCuentaTipo
                    }).ToList();
            }
            finally { if (ctx != null) { ctx.Dispose(); } }
            return lsmretu;
        }

    }


}
