/*
 * Exposes four service operations, each handing its arguments to a newly created Common instance
 * and returning its result unchanged. Any exception is logged first and then rethrown as a
 * FaultException<LansazoException>, so a client receives a fault rather than an unhandled error.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// IdEncab is not validated here, so whatever Common returns, including null or an empty
        /// list, reaches the client as it is.
        /// </summary>
        public List<GetTablaAmortizacion_Result> GetTablaAmortizacion(int IdEncab)
        {
            try
            {
                return new Common().GetTablaAmortizacion(IdEncab);
            }
            catch (Exception exc)
            {
                // Logging comes before the throw so the error is recorded even though the fault
                // replaces the exception; if the logging call itself throws, that exception leaves
                // the method instead of the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fourth argument names the operation as a literal string, so renaming the
                // method means changing this text by hand.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetTablaAmortizacion", exc.StackTrace), exc.Message);
            }
        }

        public int DocCuotaPaga(int IdEncabMov)
        {
            try
            {
                return new Common().DocCuotaPaga(IdEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocCuotaPaga", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_Aportes_Fijos> EncabezadosAportesFijosGet(int idEncab)
        {
            try
            {
                // If Common returns a deferred sequence, it is enumerated while the reply is
                // serialized, after this method has returned, so errors raised then bypass the
                // catch below.
                return new Common().EncabezadosAportesFijosGet(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosAportesFijosGet", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI EncabezadosAportesFijosSaveChanges(Encabezados_Aportes_Fijos aporte)
        {
            try
            {
                return new Common().EncabezadosAportesFijosSaveChanges(aporte);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosAportesFijosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
