/*
 * These methods forward message, token-validation and document-download queries to a new Common
 * instance per call and return its answer unchanged. Every method shares one failure path: the
 * exception is logged through LansazoException.CreateLog and rethrown as a
 * FaultException<LansazoException> whose detail names the operation. As a result, a failure never
 * reaches the client as a default value such as false or null from this layer.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {

        public string GetAllMsgElectronicBilling(int[] idsEmp, int tipoDoc)
        {
            try
            {
                // idsEmp goes to Common as the same array. Whatever Common does with an empty or
                // null array happens there, and an exception it throws arrives at the client as a
                // fault.
                return new Common().GetAllMsgElectronicBilling(idsEmp, tipoDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetAllMsgElectronicBilling", exc.StackTrace), exc.Message);
            }
        }

        public string ValidateTokenFactElectronica_v3(int idCliente, string token, string tokenPass, int feVersion, int feIdProv)
        {
            try
            {
                // The token check happens in Common, and this method does not read or log the
                // token values itself. The catch records only what ToErrorString yields for the
                // exception.
                return new Common().ValidateTokenFactElectronica_v3(idCliente, token, tokenPass, feVersion, feIdProv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateTokenFactElectronica_v3", exc.StackTrace), exc.Message);
            }
        }

        public string ValidateTokenNomElectronica(int idCliente, string token, string tokenPass, int neVersion, int neIdProv)
        {
            try
            {
                // This is the payroll counterpart of ValidateTokenFactElectronica_v3, taking
                // neVersion and neIdProv. It has the same pass-through and fault path.
                return new Common().ValidateTokenNomElectronica(idCliente, token, tokenPass, neVersion, neIdProv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateTokenNomElectronica", exc.StackTrace), exc.Message);
            }
        }

        public bool ValidateTokenDocSoporte(string token, int idVersion)
        {
            try
            {
                // Common's bool is returned directly. Because a failure throws rather than
                // returning false, a false result means Common answered, not that the call broke.
                return new Common().ValidateTokenDocSoporte(token, idVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateTokenDocSoporte", exc.StackTrace), exc.Message);
            }
        }

        public string ValidateTokenDocSoporte2(int idCliente, string token, int idVersion)
        {
            try
            {
                // Unlike ValidateTokenDocSoporte, this one also takes idCliente and returns
                // Common's string instead of a bool.
                return new Common().ValidateTokenDocSoporte2(idCliente, token, idVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateTokenDocSoporte2", exc.StackTrace), exc.Message);
            }
        }

        public bool ValidateTokenRadian(string token, int idVersion)
        {
            try
            {
                // This is a bool check like ValidateTokenDocSoporte, and a failure is likewise a
                // fault, never a false.
                return new Common().ValidateTokenRadian(token, idVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateTokenRadian", exc.StackTrace), exc.Message);
            }
        }

        public string ValidateTokenRadian2(int idCliente, string token, int idVersion)
        {
            try
            {
                // This is a string variant taking idCliente, shaped like ValidateTokenDocSoporte2.
                return new Common().ValidateTokenRadian2(idCliente, token, idVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateTokenRadian2", exc.StackTrace), exc.Message);
            }
        }

        public RespuestaDocumentos DescargarDocumentos(int idEncab, int tipoDescarga)
        {
            try
            {
                // tipoDownload is not checked here. Common interprets tipoDescarga and builds the
                // RespuestaDocumentos returned to the client.
                return new Common().DescargarDocumentos(idEncab, tipoDescarga);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DescargarDocumentos", exc.StackTrace), exc.Message);
            }
        }
    }
}
