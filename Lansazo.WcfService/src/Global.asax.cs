/*
 * The partial Common class reads and saves electronic invoicing send types, per-company special
 * invoicing rows and inventory lots. Each method opens its own MainEntities context and calls
 * ToList before the context is disposed. Saving a lot first runs LotesValidate when ValidarCambios
 * is true, then applies the entity's tracked changes. The outcome comes back as a
 * ModificacionUI_V2 code and message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
    {
        /// <summary>
        /// Returns send types for one provider and resolution type as combo items; a null or empty
        /// idTipoResol means resolution type 0, and non-numeric text makes int.Parse throw.
        /// </summary>
        public IEnumerable<CombosUI> EmpresasFactElectEnvio(int idProveedor, string idTipoResol = "0")
        {
            int tipoResol = 0;

            if (!string.IsNullOrEmpty(idTipoResol))
            {
                tipoResol = int.Parse(idTipoResol);
            }

            using (var db = new MainEntities())
            {
                // ToList runs the query while the context is still open, so the caller gets loaded
                // objects rather than a deferred query over a disposed context.
                return db.FacturacionElectronica_TipoEnvio.Where(t => t.IdProveedor == idProveedor && t.IdTipoResol == tipoResol).Select(t => new CombosUI
                {
                    Codigo = t.IdTipoEnvio,
                    IdTipo = t.IdProveedor,
                    Descripcion = t.NomEnvio,
                    VActiva = t.EsEnvioProd
                }).ToList();
            }
        }

        public IEnumerable<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio> FacturacionElectronica_TipoEnvioFind(bool todos, string idTipoEnvio)
        {
            string where = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (!todos && idTipoEnvio.Trim().Length > 0)
            {
                where += "it.IdTipoEnvio=@IdTipoEnvio";

                // The parameter name has no @ prefix, while the predicate refers to it as
                // @IdTipoEnvio; for example "7" binds the integer 7.
                parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdTipoEnvio", int.Parse(idTipoEnvio)));
            }

            using (var db = new MainEntities())
            {
                if (todos || where.Trim().Length == 0)
                {
                    return db.FacturacionElectronica_TipoEnvio.OrderBy(t => t.IdTipoEnvio).ToList();
                }

                var query = CreateNoTrackingSet<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio>(db);
                query.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                // In this string-based Where, "it" is the Entity SQL alias for the current row.
                return query.Where(where, parametros.ToArray()).OrderBy(t => t.IdTipoEnvio).ToList();
            }
        }

        public IEnumerable<DataAccess.Empresas_FeEspeciales> Empresas_FeEspecialGet(int id)
        {
            using (var db = new MainEntities())
            {
                // Yields an empty list when the company has no special rows.
                return db.Empresas_FeEspeciales.Where(e => id == e.IdEmpresa).ToList();
            }
        }

        public bool Empresas_EspecialSaveChanges(DataAccess.Empresas_FeEspeciales espEmp)
        {
            using (var db = new MainEntities())
            {
                // ApplyChanges uses the state carried by the entity itself; the method returns
                // true only if at least one row was written.
                db.ApplyChanges(espEmp);
                return db.SaveChanges() > 0;
            }
        }

        #region Lotes

        public IEnumerable<DataAccess.Inventarios_Lotes> LotesGet(int[] ids)
        {
            using (var db = new MainEntities())
            {
                return db.Inventarios_Lotes.Where(t => ids.Contains(t.IdLote)).ToList();
            }
        }

        /// <summary>
        /// Checks run in order and only the first failure is reported: 3 for an empty code or
        /// description, 2 for a missing entry date, 4 for a duplicate, and 0 with an empty message
        /// when valid or when the lot is marked deleted.
        /// </summary>
        public DataAccess.ModificacionUI_V2 LotesValidate(DataAccess.Inventarios_Lotes lote)
        {
            DataAccess.ModificacionUI_V2 mod = new DataAccess.ModificacionUI_V2 { Consecutivo = 0, Mensaje = "" };

            if (lote.ChangeTracker.State == EntityStateLocal.Deleted)
            {
                return mod;
            }

            if (string.IsNullOrEmpty(lote.Lote))
            {
                mod.Consecutivo = 3;
                mod.Mensaje = "El Lote esta vacío";
                return mod;
            }

            if (string.IsNullOrEmpty(lote.Descripcion))
            {
                mod.Consecutivo = 3;
                mod.Mensaje = "La Descripción del Lote esta vacía";
                return mod;
            }

            if (!lote.FechaIngreso.HasValue)
            {
                mod.Consecutivo = 2;
                mod.Mensaje = "La Fecha de Ingreso esta vacía";
                return mod;
            }

            // Passes the lot's own id along with its code.
            if (LotesDuplicado_V2(lote.Lote, lote.IdLote))
            {
                mod.Consecutivo = 4;
                mod.Mensaje = "El Lote ya existe";
                return mod;
            }

            return mod;
        }

        public DataAccess.ModificacionUI_V2 LotesSaveChanges(DataAccess.Inventarios_Lotes lote)
        {
            try
            {
                var validacion = new DataAccess.ModificacionUI_V2 { Consecutivo = 0, Mensaje = "" };

                if (ValidarCambios)
                {
                    validacion = LotesValidate(lote);
                    if (validacion.Consecutivo != 0) return validacion;
                }

                using (var db = new MainEntities())
                {
                    db.ApplyChanges(lote);
                    // Code 105 means the save wrote no rows.
                    if (db.SaveChanges() <= 0) return new DataAccess.ModificacionUI_V2 { Consecutivo = 105, Mensaje = "No se pudo guardar el Lote." };

                    // The returned Id is read from the entity after saving.
                    validacion.Id = lote.IdLote;
                }

                return validacion;
            }
            catch (Exception ex)
            {
                // Any exception becomes code 106 after logging the innermost exception's message.
                Log.Error($"LotesSaveChanges: {ex.GetBaseException().Message} StackTrace: {ex.StackTrace}");
                string error = ExceptionManager.GetExceptionMessage(ex);
                // Falls back to the stack trace as the message when no message is found.
                return new DataAccess.ModificacionUI_V2 { Consecutivo = 106, Mensaje = !string.IsNullOrEmpty(error) ? error : ex.StackTrace };
            }
        }

        public bool LotesDuplicado(string lot)
        {
            // Passes 0 as the id.
            return LotesDuplicado_V2(lot, 0);
        }

        #endregion

    }

}
