/*
 * Saves an accounting reconciliation movement in one of three modes. Each public CREATE, UPDATE or
 * DELETE method hands the incoming object and a state-marking lambda to one private helper. The
 * helper copies the object into a new data-access entity, applies the mark and passes the entity
 * to Common().ConciliacionContabSaveChanges, returning its result. Any exception is traced and
 * reported to the caller as a null result instead of being thrown.
 */
using System;
using System.Diagnostics;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {

        /// <summary>
        /// Convierte la conciliación contable, marca su estado y la guarda
        /// </summary>
        /// <param name="conContab"></param>
        /// <param name="marcarEstado"></param>
        /// <returns></returns>
        private EntidadBaseUI SaveConciliacionContab(ConciliacionBanc_MovContable_NoRef conContab, Action<ConciliacionBanc_MovContable> marcarEstado)
        {
            try
            {
                ConciliacionBanc_MovContable entidad = new ConciliacionBanc_MovContable();
                // CopyTo fills a freshly created entity, so the object passed to the data layer is
                // never the caller's instance.
                conContab.CopyTo(entidad);
                // The caller's lambda sets the entity to added, modified or deleted; it is the
                // only step that differs between the three public saves.
                marcarEstado(entidad);
                return new Common().ConciliacionContabSaveChanges(entidad);
            }
            catch (Exception ex)
            {
                // ex.ToString() also logs inner exceptions and the stack trace, and the null that
                // follows is returned as-is by the public wrappers.
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Guarda la conciliación contable en CREATE
        /// </summary>
        /// <param name="ConContab"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionContabSaveChanges_CREATE(ConciliacionBanc_MovContable_NoRef ConContab)
        {
            try
            {
                // Same path as UPDATE and DELETE; only the marking lambda passed to the helper
                // changes.
                return SaveConciliacionContab(ConContab, t => t.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Actualiza la conciliación contable en UPDATE
        /// </summary>
        /// <param name="ConContab"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionContabSaveChanges_UPDATE(ConciliacionBanc_MovContable_NoRef ConContab)
        {
            try
            {
                return SaveConciliacionContab(ConContab, t => t.MarkAsModified());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// elimina la conciliación contable en DELETE
        /// </summary>
        /// <param name="ConContab"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionContabSaveChanges_DELETE(ConciliacionBanc_MovContable_NoRef ConContab)
        {
            try
            {
                return SaveConciliacionContab(ConContab, t => t.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

    }
}
