/*
 * Handles IFRS impairment risks and intervals over the REST service: lookups by id list or by
 * filter, plus create, update and delete requests. Write requests convert the NoRef payload into
 * an entity, mark it added, modified or deleted through a callback, and hand it to Common to save.
 * The three write methods of each kind differ only in that callback. Every public method logs
 * exceptions and returns null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public EntidadBaseUI IFRSRiesgosSaveChanges_CREATE(IFRS_Riesgos_Deterioro_NoRef riesgo)
        {
            try
            {
                // BuildRiesgoEntity receives the payload and a callback that marks the entity as
                // added; the update and delete variants pass MarkAsModified and MarkAsDeleted
                // instead.
                return BuildRiesgoEntity(riesgo, (x) => x.MarkAsAdded());
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public EntidadBaseUI IFRSRiesgosSaveChanges_UPDATE(IFRS_Riesgos_Deterioro_NoRef riesgo)
        {
            try
            {
                return BuildRiesgoEntity(riesgo, (x) => x.MarkAsModified());
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public EntidadBaseUI IFRSRiesgosSaveChanges_DELETE(IFRS_Riesgos_Deterioro_NoRef riesgo)
        {
            try
            {
                return BuildRiesgoEntity(riesgo, (x) => x.MarkAsDeleted());
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<IFRS_Riesgos_Deterioro_NoRef> IFRSRiesgosGet(string ids)
        {
            try
            {
                Common vcr = new Common();
                // Ids arrive as one string separated by the letter t, so "3t7t12" becomes [3, 7,
                // 12]. A null or empty string passes null to IFRSRiesgosGet. ToArray forces
                // parsing here, so a bad piece, such as the empty one in "3tt7", throws
                // FormatException inside this try and the method returns null.
                int[] idarray = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();
                // The conversion to NoRef is deferred until the caller enumerates the result.
                return vcr.IFRSRiesgosGet(idarray).Select(i => i.ToJSONref());
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<IFRS_Intervalos_Deterioro_NoRef> IFRSIntervalosFind(bool todos, string riesgo)
        {
            try
            {
                Common vcr = new Common();
                // Materialized with ToList, so conversion failures land in this catch.
                return vcr.IFRSIntervalosFind(todos, riesgo).Select(i => i.ToJSONref()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        /// <summary>
        /// Creates a fresh interval entity, copies the payload into it, applies the state callback
        /// once, and returns what IFRSIntervalosSaveChanges reports. Because it catches every
        /// exception itself and returns null, the public interval write methods get null back on
        /// failure. Their own catch blocks therefore see only errors raised outside this call.
        /// </summary>
        private EntidadBaseUI BuildIntervaloEntity(IFRS_Intervalos_Deterioro_NoRef det, Action<IFRS_Intervalos_Deterioro> actionChangesInContext)
        {
            try
            {
                IFRS_Intervalos_Deterioro inter = new IFRS_Intervalos_Deterioro();
                do
                {
                    ConversorJsonTipos.ReferenciaToIFRSIntervalo(det, inter);
                    actionChangesInContext(inter);
                } while (false);
                return new Common().IFRSIntervalosSaveChanges(inter);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException(ex.ToString());
                return null;
            }
        }
        public EntidadBaseUI IFRSIntervalosSaveChanges_CREATE(IFRS_Intervalos_Deterioro_NoRef det)
        {
            try
            {
                // Marks the converted interval as added; the UPDATE and DELETE methods repeat this
                // with MarkAsModified and MarkAsDeleted.
                return BuildIntervaloEntity(det, ((x) => x.MarkAsAdded()));
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public EntidadBaseUI IFRSIntervalosSaveChanges_UPDATE(IFRS_Intervalos_Deterioro_NoRef det)
        {
            try
            {
                return BuildIntervaloEntity(det, ((x) => x.MarkAsModified()));
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public EntidadBaseUI IFRSIntervalosSaveChanges_DELETE(IFRS_Intervalos_Deterioro_NoRef det)
        {
            try
            {
                return BuildIntervaloEntity(det, (i) => i.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<IFRS_Intervalos_Deterioro_NoRef> IFRSIntervalosGet(string ids)
        {
            try
            {
                Common vcr = new Common();
                // Uses the same t-separated id format as IFRSRiesgosGet; null or empty input sends
                // null to IFRSIntervalosGet.
                int[] idarray = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();
                var resultadosEnt = vcr.IFRSIntervalosGet(idarray);
                // The projection is deferred, as in IFRSRiesgosGet, and runs only when the caller
                // enumerates it.
                return resultadosEnt.Select(i => i.ToJSONref());
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
    }
}
