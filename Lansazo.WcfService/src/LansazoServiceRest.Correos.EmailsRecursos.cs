/*
 * Serves e-mail address lookups, a paid-installment query, and saves for prospect and e-mail
 * document resources, per-equipment scales and fixed contributions. The lookups split a
 * 't'-separated id string and forward it to Common. Each public save wrapper passes a lambda that
 * sets the entity's mark to a private Execute...Save helper. The helper copies the client's NoRef
 * object onto a new entity, applies that mark and hands the entity to Common's save. Helpers log
 * failures with ExceptionFormatter and return -1 or null; the public methods log the base message
 * and stack trace and return 0 or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// The ids come as one string with 't' between them, so "3t8" becomes [3, 8], and a null or
        /// empty string sends null to Common. A non-numeric piece, including the empty one in "3t"
        /// or "3tt8", makes int.Parse throw, which is logged and gives null.
        /// </summary>
        public List<EmailUI> TercerosGetEmail(string ids)
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                var codigosCliente = string.IsNullOrEmpty(ids) ? null :
                    ids.Split('t').Select(int.Parse).ToArray();
                return cmm.TercerosGetEmail(codigosCliente);
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Parses the ids exactly as TercerosGetEmail does and asks Common for the clinical history
        /// e-mails.
        /// </summary>
        public List<EmailUI> Historia_clinicaGetEmail(string ids)
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                var codigosCliente = string.IsNullOrEmpty(ids) ? null :
                    ids.Split('t').Select(int.Parse).ToArray();
                return cmm.Historia_clinicaGetEmail(codigosCliente);
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Same parsing and null fallback as TercerosGetEmail, applied to prospects.
        /// </summary>
        public List<EmailUI> ProspectosGetEmail(string ids)
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                var codigosCliente = string.IsNullOrEmpty(ids) ? null :
                    ids.Split('t').Select(int.Parse).ToArray();
                return cmm.ProspectosGetEmail(codigosCliente);
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Shared by the three prospect resource wrappers; the caller's action decides whether the
        /// entity is saved as added, modified or deleted.
        /// </summary>
        private int ExecuteProspectosRecursosSave(Clientes_Prospectos_DocRecursos_NoRef prDoc,
            Action<Clientes_Prospectos_DocRecursos> action)
        {
            try
            {
                Clientes_Prospectos_DocRecursos createEntity = new Clientes_Prospectos_DocRecursos();
                // The client's values are copied onto the fresh entity before the action marks it,
                // so the entity handed to the save holds both.
                prDoc.CopyTo(createEntity);
                action(createEntity);

                // A new Common.Instance(true) is taken for each save and its int answer is
                // returned as is. Any failure in the copy, the mark or the save is logged with
                // ExceptionFormatter and becomes -1.
                return Common.Instance(true).ProspectosRecursosSaveChanges(createEntity);
            }
            catch (Exception e)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(e));
                return -1;
            }
        }

        /// <summary>
        /// A failed save reaches the caller as -1 from the helper, not as this method's own 0,
        /// because the helper catches its exceptions itself.
        /// </summary>
        public int ProspectosRecursosSaveChanges_CREATE(Clientes_Prospectos_DocRecursos_NoRef prDoc)
        {
            try
            {
                return ExecuteProspectosRecursosSave(prDoc, entity => entity.MarkAsAdded());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Same path as the create wrapper, but the entity is marked as modified before the save.
        /// </summary>
        public int ProspectosRecursosSaveChanges_UPDATE(Clientes_Prospectos_DocRecursos_NoRef prDoc)
        {
            try
            {
                return ExecuteProspectosRecursosSave(prDoc, entity => entity.MarkAsModified());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        public int ProspectosRecursosSaveChanges_DELETE(Clientes_Prospectos_DocRecursos_NoRef prDoc)
        {
            try
            {
                return ExecuteProspectosRecursosSave(prDoc, entity => entity.MarkAsDeleted());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Same steps as ExecuteProspectosRecursosSave, applied to e-mail document resources: copy,
        /// mark through the action, save with EmailsRecursosSaveChanges, and -1 after any logged
        /// failure.
        /// </summary>
        private int ExecuteEmailsRecursosSave(Emails_DocRecursos_NoRef prEmail,
            Action<Emails_DocRecursos> action)
        {
            try
            {
                Emails_DocRecursos createEntity = new Emails_DocRecursos();
                prEmail.CopyTo(createEntity);
                action(createEntity);

                return Common.Instance(true).EmailsRecursosSaveChanges(createEntity);
            }
            catch (Exception e)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(e));
                return -1;
            }
        }

        /// <summary>
        /// Marks the copied entity as added; failures arrive as -1 from ExecuteEmailsRecursosSave.
        /// </summary>
        public int EmailsRecursosSaveChanges_CREATE(Emails_DocRecursos_NoRef prEmail)
        {
            try
            {
                return ExecuteEmailsRecursosSave(prEmail, entity => entity.MarkAsAdded());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        public int EmailsRecursosSaveChanges_UPDATE(Emails_DocRecursos_NoRef prEmail)
        {
            try
            {
                return ExecuteEmailsRecursosSave(prEmail, entity => entity.MarkAsModified());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Marks the e-mail resource as deleted; the helper still copies every value from the
        /// client's object first.
        /// </summary>
        public int EmailsRecursosSaveChanges_DELETE(Emails_DocRecursos_NoRef prEmail)
        {
            try
            {
                return ExecuteEmailsRecursosSave(prEmail, entity => entity.MarkAsDeleted());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Same copy, mark and save steps for per-equipment scale settings, ending in
        /// BalanzasPorEquipoSaveChanges, with -1 after a logged failure.
        /// </summary>
        private int ExecuteBalanzasPorEquipoSave(Inventarios_Balanzas_PorEquipo_NoRef balanzaPorEquipo,
            Action<Inventarios_Balanzas_PorEquipo> action)
        {
            try
            {
                Inventarios_Balanzas_PorEquipo createEntity = new Inventarios_Balanzas_PorEquipo();
                balanzaPorEquipo.CopyTo(createEntity);
                action(createEntity);

                return Common.Instance(true).BalanzasPorEquipoSaveChanges(createEntity);
            }
            catch (Exception e)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(e));
                return -1;
            }
        }

        public int BalanzasPorEquipoSaveChanges_CREATE(Inventarios_Balanzas_PorEquipo_NoRef balEq)
        {
            try
            {
                return ExecuteBalanzasPorEquipoSave(balEq, entity => entity.MarkAsAdded());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        public int BalanzasPorEquipoSaveChanges_UPDATE(Inventarios_Balanzas_PorEquipo_NoRef balEq)
        {
            try
            {
                return ExecuteBalanzasPorEquipoSave(balEq, entity => entity.MarkAsModified());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Forwards the movement header id to Common; 0 is returned both for Common's own 0 and
        /// after an exception.
        /// </summary>
        public int DocCuotaPaga(int IdEncabMov)
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                return cmm.DocCuotaPaga(IdEncabMov);
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }
        
        /// <summary>
        /// Unlike the other helpers, this one returns Common's EntidadBaseUI answer, and null
        /// instead of -1 when the copy, the mark or the save fails.
        /// </summary>
        private EntidadBaseUI ExecuteAportesFijosSave(Encabezados_Aportes_Fijos_NoRef aporte,
            Action<Encabezados_Aportes_Fijos> action)
        {
            try
            {
                Encabezados_Aportes_Fijos createEntity = new Encabezados_Aportes_Fijos();
                aporte.CopyTo(createEntity);
                action(createEntity);

                return Common.Instance(true).EncabezadosAportesFijosSaveChanges(createEntity);
            }
            catch (Exception e)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(e));
                return null;
            }
        }

        /// <summary>
        /// Marks the fixed contribution as added; a null result may come from Common or from a
        /// failure logged inside ExecuteAportesFijosSave.
        /// </summary>
        public EntidadBaseUI EncabezadosAportesFijosSaveChanges_CREATE(Encabezados_Aportes_Fijos_NoRef aporte)
        {
            try
            {
                return ExecuteAportesFijosSave(aporte, entity => entity.MarkAsAdded());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI EncabezadosAportesFijosSaveChanges_UPDATE(Encabezados_Aportes_Fijos_NoRef aporte)
        {
            try
            {
                return ExecuteAportesFijosSave(aporte, entity => entity.MarkAsModified());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI EncabezadosAportesFijosSaveChanges_DELETE(Encabezados_Aportes_Fijos_NoRef aporte)
        {
            try
            {
                return ExecuteAportesFijosSave(aporte, entity => entity.MarkAsDeleted());
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Combo list for scales, read through Common.Instance with noTracking true; returns null
        /// after a logged exception.
        /// </summary>
        public IEnumerable<EntidadBaseUI> BalanzasFillsCombos()
        {
            const bool noTracking = true;
            try
            {
                var cmm = Common.Instance(noTracking);
                return cmm.BalanzasFillsCombos();
            }
            catch (Exception e)
            {
                ErrorLogger.Log("Error: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }
    }
}
