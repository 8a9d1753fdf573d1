/*
 * Template-field lookups, vehicle grouping combos and the save operations for print-template
 * types. The lookups delegate to Common. Like every method here, they log any exception through
 * ZLogger under this class's name, with the message and stack trace joined into one
 * MensajeException, and then return null. The create and delete operations for template types
 * never save: each throws a Forbidden WebFaultException carrying the reason, its own catch logs
 * it, and the caller receives null.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Net;
using System.ServiceModel.Web;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Permite traer los campos que NO están customizados y sí son necesarios en la impresión del documento respectivo. Ej. Remision/Despacho o cuenta de cobro
        /// </summary>
        /// <param name="IdTipoPlantilla">Puede ser remision/despacho o cuenta de cobro</param>
        /// <returns>Lista con los nombres de los campos</returns>
        public List<CombosUI2> PlantillasImpresionesControlesFillCombos(int IdTipoPlantilla)
        {
            try
            {
                Common context = new Common();
                // The fields come back as CombosUI2 items straight from Common; IdTipoPlantilla
                // selects the document kind, and this wrapper does not check its value.
                return new Common().PlantillasImpresionesControlesFillCombos(IdTipoPlantilla);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public ModificacionUI_V2 PlantillasDocsTiposSaveChanges_CREATE(PlantillasImpresionesDocs_Tipos_NoRef tipo)
        {
            try
            {
                // The tipo argument is never read; every call reaches the catch below with the
                // Forbidden fault, so the log records the refusal and null is returned.
                throw new WebFaultException<string>("Los tipos de plantillas de impresiones, se crean en la base de datos creadora de prerrequisitos y se distribuyen en la actualización de modelo de datos", HttpStatusCode.Forbidden);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public ModificacionUI_V2 PlantillasDocsTiposSaveChanges_DELETE(PlantillasImpresionesDocs_Tipos_NoRef tipo)
        {

            try
            {
                // As with creation, tipo is ignored, and every call ends in the logged Forbidden
                // fault and a null result.
                throw new WebFaultException<string>("Los tipos de plantillas de impresiones, se crean en la base de datos creadora de prerrequisitos y se distribuyen en la actualización de modelo de datos", HttpStatusCode.Forbidden);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }

        public IEnumerable<CombosUI> AutomotoresAgrupFillsCombos()
        {
            try
            {
                Common context = new Common();
                return new Common().AutomotoresAgrupFillsCombos();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(MethodInfo.GetCurrentMethod().DeclaringType.Name, new MensajeException(string.Format("{0}{1}", ex.Message, ex.StackTrace), ex.GetType().FullName, null));
                return null;
            }
        }
    }
}
