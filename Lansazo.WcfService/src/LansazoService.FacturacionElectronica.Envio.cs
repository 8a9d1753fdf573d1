/*
 * Each method passes its arguments unchanged to a new Common instance and returns the result as
 * is, so these document-sending operations keep no state between calls. Two error paths exist side
 * by side. The first three methods log through MLogger and return null, so a failing send reaches
 * the client as an empty reply. The rest log through LansazoException.CreateLog and raise a
 * FaultException<LansazoException> carrying the operation's name. The three SendDocElectronico
 * variants return Tasks, so their catch sees only exceptions thrown before the task is handed
 * back.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The e-invoicing senders' wrappers: SendDocFactElectronica(_v3), SendDocNominaElectronica,
    // SendDocElectronico(_V2, _V3), SendDocsFactElectronicaByBloque(_v3), SendDocSoporteElectronicaByBloque.
    public partial class LansazoService
    {
        /// <summary>
        /// The true flag makes any C# reference to this method a compile error. It does not stop
        /// the runtime from dispatching the operation, because the attribute only affects
        /// compilation.
        /// </summary>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2)
        {
            try
            {
                return new Common().SendDocFactElectronica(idEncab, datosDocCruce, decimalFormat, datosAdjunto, IdVersion);
            }
            catch (Exception exc)
            {
                // The log line is the Traductor.Utilidades result, then ProcedimientoGetID(), a
                // dash and Error(exc). Returning null instead of throwing means the client
                // receives an empty response, not a fault, and has to test for null itself.
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// This has the same compile-time block as SendDocFactElectronica. This variant takes the
        /// cross-reference data as a List&lt;CrucesFE&gt; and adds concepNote, the nullable idProv
        /// and FeVer, all passed to Common unchanged.
        /// </summary>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, int? idProv, int FeVer)
        {
            try
            {
                return new Common().SendDocFactElectronica_v3(idEncab, datosDocCruce, decimalFormat, datosAdjunto, concepNote, idProv, FeVer);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, int[] idDetalles, int idTipo = 1)
        {
            try
            {
                // This method takes the log-and-return-null path. A failure therefore yields null
                // rather than an empty sequence, and callers that enumerate the result must check
                // for null first.
                return new Common().SendDocNominaElectronica(idNomina, idDetalles, idTipo);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public Task<RespuestaFactElectronicaUI> SendDocElectronico(int idEncab, int idVersion)
        {
            try
            {
                // Common builds the Task and this method returns it without awaiting. Only
                // exceptions thrown while Common creates the task reach this catch. A failure
                // inside the task travels with the task and skips this logging.
                return new Common().SendDocElectronico(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // CreateLog records the message before the fault is built. The fault detail
                // carries exc.Message, the ToErrorString text, the literal operation name and the
                // stack trace, and exc.Message also becomes the fault reason.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SendDocElectronico", exc.StackTrace), exc.Message);
            }
        }

        public Task<RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion)
        {
            try
            {
                // _V2 returns a Task of RespuestaDocElectronicoUI rather than
                // RespuestaFactElectronicaUI. As with the first variant, only synchronous failures
                // reach the catch.
                return new Common().SendDocElectronico_V2(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SendDocElectronico_V2", exc.StackTrace), exc.Message);
            }
        }

        public Task<RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab)
        {
            try
            {
                // _V3 passes only idEncab, so any version choice is left to Common. The catch has
                // the same task-creation-only reach.
                return new Common().SendDocElectronico_V3(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SendDocElectronico_V3", exc.StackTrace), exc.Message);
            }
        }

        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> datosDocCruce)
        {
            try
            {
                // The batch list, the decimal format and the keyed cross-reference dictionary go
                // to Common as they are. Any exception that escapes Common fails the whole batch
                // as one fault, and no partial list of tuples is returned.
                return new Common().SendDocsFactElectronicaByBloque(listDocs, decimalFormat, datosDocCruce);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SendDocsFactElectronicaByBloque", exc.StackTrace), exc.Message);
            }
        }

        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote)
        {
            try
            {
                // concepNote is a single value for the whole call, while every item in listDocs
                // carries its own four-part tuple. Both go to Common unchanged.
                return new Common().SendDocSoporteElectronicaByBloque(listDocs, decimalFormat, ListdatosDocCruce, concepNote);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SendDocSoporteElectronicaByBloque", exc.StackTrace), exc.Message);
            }
        }

        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> datosDocCruce, int conceptoND)
        {
            try
            {
                // This method takes the same tuple and dictionary shapes as
                // SendDocSoporteElectronicaByBloque, with conceptoND as the one call-wide value.
                // The fault is tagged with the _v3 name.
                return new Common().SendDocsFactElectronicaByBloque_v3(listDocs, decimalFormat, datosDocCruce, conceptoND);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SendDocsFactElectronicaByBloque_v3", exc.StackTrace), exc.Message);
            }
        }
    }
}
