/*
 * Cash-count closing and opening operations: header search, fetch and save; payment-method lines;
 * the documents covered by a close and their accounting view; and a full delete of a close. Each
 * method opens a new Common per call and keeps no state. Nothing here enforces an order between
 * the calls, such as a header existing before CierresDocsUpdate links documents to its id, so any
 * such rule has to be kept by Common or by the caller.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_CierreYAperturaArqueoCaja that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<VEncabezadosCierres> EncabezadosCierresFind(bool todos, string idCliente1, DateTime fechaini, DateTime fechafin)
        {
            try
            {
                return new Common().EncabezadosCierresFind(todos, idCliente1, fechaini, fechafin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // This operation name literal is what identifies the method in the
                // LansazoException detail. If the method is renamed without changing the literal,
                // its faults keep the old name.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosCierresFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's EntidadBaseUI as the save outcome; unlike the city and cost-centre
        /// saves, there is no V2 result to convert here.
        /// </summary>
        public EntidadBaseUI EncabezadosCierresSaveChanges(Encabezados_Cierres EncCierre)
        {
            try
            {
                return new Common().EncabezadosCierresSaveChanges(EncCierre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosCierresSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids array goes to Common without a null or empty check.
        /// </summary>
        public IEnumerable<Encabezados_Cierres> EncabezadosCierresGet(int[] ids)
        {
            try
            {
                return new Common().EncabezadosCierresGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosCierresGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// ConMov holds one Encabezados_Cierres_FormasPago row. It is saved through Common, and the
        /// EntidadBaseUI outcome is returned.
        /// </summary>
        public EntidadBaseUI CierresFormasPagoSaveChanges(Encabezados_Cierres_FormasPago ConMov)
        {
            try
            {
                return new Common().CierresFormasPagoSaveChanges(ConMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CierresFormasPagoSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the payment-method lines Common selects for the given id. An id with no rows
        /// gets whatever Common returns for it, passed through unchanged.
        /// </summary>
        public IEnumerable<Encabezados_Cierres_FormasPago> FormasPagoCierresGetByApertura(int idCierre)
        {
            try
            {
                return new Common().FormasPagoCierresGetByApertura(idCierre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "FormasPagoCierresGetByApertura", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// docs is a single string, and idSucursal and idVend are nullable. Nulls are forwarded as
        /// null, so Common decides whether they mean no filter.
        /// </summary>
        public List<GetDocumentosCierre_Result> GetDocumentosCierre(string docs, DateTime fechaFin, int? idSucursal, int? idVend)
        {
            try
            {
                return new Common().GetDocumentosCierre(docs, fechaFin, idSucursal, idVend);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetDocumentosCierre", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_Cierres_FormasPago> FormasPagoAperturaGetByCierre(int idCierre)
        {
            try
            {
                return new Common().FormasPagoAperturaGetByCierre(idCierre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "FormasPagoAperturaGetByCierre", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// IdEncabs arrives as one string rather than an array, and IdCierre as an int. Both go to
        /// Common as they are, and its bool result is returned.
        /// </summary>
        public bool CierresDocsUpdate(string IdEncabs, int IdCierre)
        {
            try
            {
                return new Common().CierresDocsUpdate(IdEncabs, IdCierre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CierresDocsUpdate", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VCierresDocs> CierresDocsGet(int idCierre)
        {
            try
            {
                return new Common().CierresDocsGet(idCierre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CierresDocsGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes the same idCierre as CierresDocsGet but returns VCierresDocsCont rows from a
        /// separate Common method.
        /// </summary>
        public IEnumerable<VCierresDocsCont> CierresDocsContGet(int idCierre)
        {
            try
            {
                return new Common().CierresDocsContGet(idCierre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CierresDocsContGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's bool for the delete. An exception during the delete is logged and
        /// becomes a fault named EncabezadosCierresDeleteAll, so a false result and a fault reach
        /// the client as distinct outcomes.
        /// </summary>
        public bool EncabezadosCierresDeleteAll(int idEncabCierre)
        {
            try
            {
                return new Common().EncabezadosCierresDeleteAll(idEncabCierre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosCierresDeleteAll", exc.StackTrace), exc.Message);
            }
        }
    }
}
