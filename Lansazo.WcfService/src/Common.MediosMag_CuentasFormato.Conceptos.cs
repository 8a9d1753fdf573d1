/*
 * Persists a MediosMag_CuentasFormato entity and reads MediosMag_Conceptos rows into
 * VersionesMediosUI items for combo lists. Each method creates its own MainEntities context and
 * disposes it in a finally block, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        /// <summary>
        /// Guarda los cambios de los archivos de formato
        /// </summary>
        /// <param name="medCuen"></param>
        /// <returns></returns>
        public Lansazo.DataAccess.EntidadBaseUI MediosMag_CuentasFormatoSaveChanges(Lansazo.DataAccess.MediosMag_CuentasFormato medCuen)
        {
            Lansazo.DataAccess.EntidadBaseUI rs = new Lansazo.DataAccess.EntidadBaseUI();
            rs.Id = 0;
            // Result starts false and is set to true once the save writes a row.
            rs.Result = false;

            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                // Exceptions thrown here escape the inner handler and leave the method once the
                // context is disposed. Only failures from SaveChanges are stored in rs.Exception.
                db.ApplyChanges(medCuen);
                try
                {
                    if (db.SaveChanges() > 0)
                    {
                        // Codigo is read after the save, so any value set during the save is the
                        // one returned.
                        rs.Id = medCuen.Codigo;
                        rs.Result = true;
                    }
                }
                catch (Exception ex)
                {
                    rs.Exception = WebHelp.DbExceptionHelper(ex);
                }
            }
            finally { db.Dispose(); }
            return rs;
        }

        /// <summary>
          /// Llena los combos de la tabla de los medios magneticos
          /// </summary>
          /// <param name="idFormato"></param>
          /// <returns></returns>
        public IEnumerable<Lansazo.DataAccess.VersionesMediosUI> MediosConceptosFillCombos(int idFormato)
        {
            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                // A zero or negative idFormato turns off the format filter. With 0 every active
                // concept is returned; with 5 only active concepts whose IdFormato is 5 are
                // returned.
                var nTraerInactivos = idFormato <= 0;

                var result = (from a in db.MediosMag_Conceptos
                              where a.EsActivo == true &&
                                    (a.IdFormato == idFormato || nTraerInactivos == true)
                              select new Lansazo.DataAccess.VersionesMediosUI
                              {
                                  // Descripcion joins the code and name with a hyphen, so code A1
                                  // and name Ventas give "A1-Ventas".
                                  Codigo = a.IdConcepto,
                                  Descripcion = a.CodConcepto + "-" + a.NomConcepto,
                                  IdFormato = a.IdFormato,
                                  VActiva = a.EsActivo
                              }).ToList();

                // ToList runs the query before the finally block disposes the context, so the
                // caller gets loaded items rather than a deferred query.
                return result;
            }
            finally { db.Dispose(); }
        }

        /// <summary>
          /// Llena los combos de la tabla de los medios magneticos por id
          /// </summary>
          /// <param name="idConceptos"></param>
          /// <returns></returns>
        public IEnumerable<Lansazo.DataAccess.VersionesMediosUI> MediosConceptosFillCombosById(int[] idConceptos)
        {
            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                // Unlike the lookup by format, this query does not filter on EsActivo and sets
                // VActiva to false on every item. An empty idConceptos array matches no rows.
                var result = (from a in db.MediosMag_Conceptos
                              where idConceptos.Contains(a.IdConcepto)
                              select new Lansazo.DataAccess.VersionesMediosUI
                              {
                                  Codigo = a.IdConcepto,
                                  Descripcion = a.CodConcepto + "-" + a.NomConcepto,
                                  IdFormato = a.IdFormato,
                                  VActiva = false
                              }).ToList();

                return result;
            }
            finally { db.Dispose(); }
        }
    }
}
