/*
 * Uses two failure styles. The first six methods catch any exception, log it through MLogger with
 * ProcedimientoGetID and Error(exc), and return null. The last three log through LansazoException
 * and throw a FaultException<LansazoException>. A caller must therefore test the first group's
 * replies for null and catch faults from the second.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The e-invoicing wrappers whose back ends ask the providers through their clients' stand-ins
    // (stubs/ClientesFacturacionElectronica): the RADIAN sends and queries, GetXmlByCUFE,
    // ConsultDocFactElectronicaLansazoOne, ValidateTokenFactElectronica and SendDocSoporteElectronico_V2.
    public partial class LansazoService
    {
        /// <summary>
        /// Marked obsolete in favor of the numbered successors. SendDocRadian2 and SendDocRadian3
        /// below take only the header id, without idVersion.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        public RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion)
        {
            try
            {
                return new Common().SendDocRadian(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                // Returning null ends the call normally, so the client gets no fault and must
                // treat a null reply as a failure. The details exist only in the MLogger log.
                return null;
            }
        }

        /// <summary>
        /// SendDocRadian2 and SendDocRadian3 share a signature and return type and differ only in
        /// the Common method they call.
        /// </summary>
        public RespuestaRadianUI SendDocRadian2(int idEncab)
        {
            try
            {
                return new Common().SendDocRadian2(idEncab);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public RespuestaRadianUI SendDocRadian3(int idEncab)
        {
            try
            {
                return new Common().SendDocRadian3(idEncab);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// Like the send methods, this yields null on any exception rather than a fault.
        /// </summary>
        public RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe)
        {
            try
            {
                return new Common().GetXmlByCUFE(idEmp, cufe);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// Obsolete like SendDocRadian. It returns RespuestaDocSoporteUI, while its successor
        /// ConsultarDocumentoRadian2 returns RespuestaRadianUI.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        public RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion)
        {
            try
            {
                return new Common().ConsultarDocumentoRadian(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab)
        {
            try
            {
                return new Common().ConsultarDocumentoRadian2(idEncab);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// From here on, failures become faults rather than null. All of idEncabs go to Common in
        /// one call, so one exception faults the whole batch.
        /// </summary>
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaLansazoOne(int[] idEncabs)
        {
            try
            {
                return new Common().ConsultDocFactElectronicaLansazoOne(idEncabs);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConsultDocFactElectronicaLansazoOne", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// token and esEnvioProduccion go to Common unchanged, and the string Common returns is
        /// passed back as is.
        /// </summary>
        public string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion)
        {
            try
            {
                return new Common().ValidateTokenFactElectronica(idCliente, token, esEnvioProduccion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateTokenFactElectronica", exc.StackTrace), exc.Message);
            }
        }

        public Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion)
        {
            try
            {
                // Common's task is returned without being awaited, so this try covers only
                // exceptions thrown before the task is handed back. An exception stored in the
                // task reaches the caller when it awaits, without this logging or fault wrapping.
                return new Common().SendDocSoporteElectronico_V2(idEncab, idVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SendDocSoporteElectronico_V2", exc.StackTrace), exc.Message);
            }
        }
    }
}
