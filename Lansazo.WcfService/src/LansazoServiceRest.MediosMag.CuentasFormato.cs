/*
 * Serves the service's account-format, special-account, combo-list and report endpoints through
 * Common contexts obtained from dbC(). Reads turn data entities into their _NoRef forms before
 * returning them. Writes go the other way: the incoming _NoRef object is rebuilt as an entity,
 * marked as added, modified or deleted, and saved. The saved row is then read back by Id and its
 * EntityBase is returned. Every public method catches exceptions, logs the exception type and
 * message, and returns null instead of letting the fault reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Security.Authentication;
using Lansazo.DataAccess;
using System.ServiceModel.Dispatcher;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Medios Magneticos

        /// <summary>
        /// ToList runs the query inside the try, so any query failure is logged here rather than
        /// surfacing after the method returns.
        /// </summary>
        public IEnumerable<VersionesMediosUI> MediosVersionesFillCombos() { try { { Common p = dbC(); return p.MediosVersionesFillCombos().ToList(); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        /// <summary>
        /// Shared by the three account-format write endpoints. The delegate decides which state the
        /// entity is saved in. Afterwards a fresh dbC() context looks the row up again by a.Id. If
        /// that lookup finds nothing, the null-conditional operator makes the result null.
        /// </summary>
        private EntidadBaseUI ApplyCuentasFormatoChanges(MediosMag_CuentasFormato_NoRef medCuen, Action<MediosMag_CuentasFormato> saveChangesMethod)
        {
            EntidadBaseUI result = null;
            try
            {
                // Recibe el no referencializado
                var a = new MediosMag_CuentasFormato();
                // The read-back further down depends on the Id that ends up on this entity.
                a.FromNoRef(medCuen);     // Convierte a referencializado

                // Guarda
                saveChangesMethod(a);

                // Lee para devolver
                { Common p = dbC(); result = p.MediosMag_CuentasFormatoFind(a.Id).ToList().FirstOrDefault()?.EntityBase; }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed here, so the public wrappers' own catch only
                // sees errors that escape this method.
                CLogs.LogError(ex);
                result = null;
            }
            return result;
        }
        /// <summary>
        /// The CREATE, UPDATE and DELETE endpoints differ only in MarkAsAdded, MarkAsModified or
        /// MarkAsDeleted. Each lambda opens its own dbC() context, separate from the one used to
        /// read the row back.
        /// </summary>
        public EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_CREATE(MediosMag_CuentasFormato_NoRef medCuen) { try { return ApplyCuentasFormatoChanges(medCuen, (c) => dbC().MediosMag_CuentasFormatoSaveChanges(c.MarkAsAdded())); } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }
        public EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_UPDATE(MediosMag_CuentasFormato_NoRef medCuen) { try { return ApplyCuentasFormatoChanges(medCuen, (c) => dbC().MediosMag_CuentasFormatoSaveChanges(c.MarkAsModified())); } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }
        public EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_DELETE(MediosMag_CuentasFormato_NoRef medCuen) { try { return ApplyCuentasFormatoChanges(medCuen, (c) => dbC().MediosMag_CuentasFormatoSaveChanges(c.MarkAsDeleted())); } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        public IEnumerable<VersionesMediosUI> MediosConceptosFillCombos(int idFormato) { try { { Common p = dbC(); return p.MediosConceptosFillCombos(idFormato).ToList(); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }
        /// <summary>
        /// idConceptos is a pipe-separated list of integers, so "3|7|12" becomes [3, 7, 12], while
        /// null or empty passes null. A bad piece such as "3|x", or an empty one as in "3||7",
        /// makes int.Parse throw. That error is logged and the method returns null.
        /// </summary>
        public IEnumerable<VersionesMediosUI> MediosConceptosFillCombosById(string idConceptos) { try { { Common p = dbC(); return p.MediosConceptosFillCombosById(String.IsNullOrEmpty(idConceptos) ? null : idConceptos.Split('|').Select(int.Parse).ToArray()).ToList(); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        /// <summary>
        /// A null IdVersion becomes "" before Funciones.ToInt. Each entity is wrapped in a _NoRef
        /// copy and the copies are collected into a list.
        /// </summary>
        public IEnumerable<MediosMag_CuentasFormato_NoRef> MediosMag_CuentasFormatosFind(bool todos, string IdVersion) { try { { Common p = dbC(); return p.MediosMag_CuentasFormatosFind(todos, Funciones.ToInt(IdVersion ?? "")).Select(a => new MediosMag_CuentasFormato_NoRef(a)).ToList(); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        public IEnumerable<MediosMag_Cuentas_Especiales_NoRef> MediosMag_CuentasEspecialesFind(bool todos, string IdVersion) { try { { Common p = dbC(); return p.MediosMag_CuentasEspecialesFind(todos, Funciones.ToInt(IdVersion ?? "")).Select(a => new MediosMag_Cuentas_Especiales_NoRef(a)).ToList(); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        /// <summary>
        /// Same convert, save and read-back sequence as ApplyCuentasFormatoChanges, applied to
        /// special accounts. It looks the row up again by a.Id with a fresh context and returns
        /// null if nothing is found or an error is logged.
        /// </summary>
        private EntidadBaseUI ApplyCuentasEspecialesChanges(MediosMag_Cuentas_Especiales_NoRef cuenEsp, Action<MediosMag_Cuentas_Especiales> saveChangesMethod)
        {
            EntidadBaseUI result = null;
            try
            {
                // Recibe el no referencializado
                var a = new MediosMag_Cuentas_Especiales();
                a.FromNoRef(cuenEsp);     // Convierte a referencializado

                // Guarda
                saveChangesMethod(a);

                // Lee para devolver
                { Common p = dbC(); result = p.MediosMag_CuentasEspecialesFind(a.Id).ToList().FirstOrDefault()?.EntityBase; }
            }
            catch (Exception ex)
            {
                CLogs.LogError(ex);
                result = null;
            }
            return result;
        }
        /// <summary>
        /// As with account formats, these three endpoints differ only in the state mark applied
        /// before MediosMag_CuentasEspecialesSaveChanges.
        /// </summary>
        public EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_CREATE(MediosMag_Cuentas_Especiales_NoRef cuenEsp) { try { return ApplyCuentasEspecialesChanges(cuenEsp, (c) => dbC().MediosMag_CuentasEspecialesSaveChanges(c.MarkAsAdded())); } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }
        public EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_UPDATE(MediosMag_Cuentas_Especiales_NoRef cuenEsp) { try { return ApplyCuentasEspecialesChanges(cuenEsp, (c) => dbC().MediosMag_CuentasEspecialesSaveChanges(c.MarkAsModified())); } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }
        public EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_DELETE(MediosMag_Cuentas_Especiales_NoRef cuenEsp) { try { return ApplyCuentasEspecialesChanges(cuenEsp, (c) => dbC().MediosMag_CuentasEspecialesSaveChanges(c.MarkAsDeleted())); } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        public IEnumerable<VersionesMediosUI> MediosFormatosFillCombos() { try { { Common p = dbC(); return p.MediosFormatosFillCombos().ToList(); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        /// <summary>
        /// The projection is returned without ToList. The _NoRef conversion therefore runs only
        /// when the caller enumerates it, outside this try block.
        /// </summary>
        public IEnumerable<VMediosMag_Cuent_NoRef> VMediosMagnet_CuentasGet(int idCuenta) { try { { Common p = dbC(); return p.VMediosMagnet_CuentasGet(idCuenta).Select(a => new VMediosMag_Cuent_NoRef(a)); } } catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; } }

        #endregion

        #region Medios Magneticos

        /// <summary>
        /// fechaIni, fechaFin, empresas, docsExc and IdCliEx are passed through unchanged as
        /// strings.
        /// </summary>
        public System.Collections.Generic.List<GetMediosMagneticos_Result_NoRef> GetMediosMagneticos(int IdVersion, string fechaIni, string fechaFin, string empresas, string docsExc, string tercero, string IdCliEx, bool detallar)
        {
            try
            {
                { Common p = dbC(); return p.GetMediosMagneticos(IdVersion, fechaIni, fechaFin, empresas, docsExc, String.IsNullOrEmpty(tercero) ? null : Int32.Parse(tercero), IdCliEx, detallar).Select(a => new GetMediosMagneticos_Result_NoRef(a)).ToList(); }
            }
            catch (Exception ex) { CLogs.LogError(this.GetType().FullName, "N/A", Strings.MSG_ERROR_APP, ex.GetType().FullName + ":" + ex.Message); return null; }
        }

        #endregion
    }


}
