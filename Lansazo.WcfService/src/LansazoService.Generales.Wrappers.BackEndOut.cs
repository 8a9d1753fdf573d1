/*
 * Exposes six reporting and adjustment operations as thin pass-throughs. Each creates one Common
 * instance per call, forwards its parameters in the same order and returns the result. A catch
 * block logs any exception and rethrows it as a FaultException<LansazoException> that names the
 * operation. Nullable filters reach Common unchanged, because this layer gives null no meaning of
 * its own.
 */
using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Twelve parameters are passed by position, and several neighbours share a type (strings
        /// for dates and accounts, runs of Nullable&lt;bool&gt; flags). A reordering here or in
        /// Common would still compile while silently swapping values.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.GetLibroAuxiliar_Result> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, Nullable<int> idcliente, bool agrupCC, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> suc)
        {
            try
            {
                return new Common().GetLibroAuxiliar(fechaIni, fechaFin, cuentaIni, cuentaFin, idEmpresas, idcliente, agrupCC, idCentroC, esNotGAAP, esIFRS, esAgrupIFRS, suc);
            }
            catch (Exception exc)
            {
                // The log text joins a fixed prefix with exc.ToErrorString(). The same error
                // string also goes into the fault detail below, while the fault reason uses only
                // exc.Message.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetLibroAuxiliar", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The Nullable&lt;int&gt; and Nullable&lt;bool&gt; arguments are forwarded without
        /// defaults, so a filter the client leaves out reaches Common as null.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.GetBalancePrueba_Result> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<int> IdTercero, Nullable<bool> esAgrupIFRS)
        {
            try
            {
                return new Common().GetBalancePrueba(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, IdCentroCosto, esNotGAAP, esIFRS, IdTercero, esAgrupIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetBalancePrueba", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetBalanceGeneral_Result> GetBalanceGeneral(string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS)
        {
            try
            {
                return new Common().GetBalanceGeneral(fechaFin, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS, esAgrupIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetBalanceGeneral", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Unlike most of its neighbours, idcliente is a plain int here, so a client cannot send
        /// null for it; it always carries some integer.
        /// </summary>
        public string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin)
        {
            try
            {
                return new Common().GetCostoVenta(idEmpresas, idcliente, fechaIni, fechaFin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetCostoVenta", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Fourteen parameters, including three non-nullable bool switches, are forwarded by
        /// position. The reason handed to the fault is exc.Message alone, while the detail carries
        /// the full error string and the stack trace.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.GetVentasAgrupadoPorCliVend_Result> GetVentasPorCliente(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, bool EsAgrupCentro, bool esKit, Nullable<int> idCentroCosto, bool esAgrupDoc, Nullable<int> idSucursal, Nullable<int> idDir, string idBodega)
        {
            try
            {
                return new Common().GetVentasPorCliente(idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, idProducto, IdCliente, EsAgrupCentro, esKit, idCentroCosto, esAgrupDoc, idSucursal, idDir, idBodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetVentasPorCliente", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// This operation's flag is named esNotIFRS where its siblings use esIFRS; its value is
        /// forwarded under that name without being inverted.
        /// </summary>
        public string CancelarCuentasImptos(string fechaIni, string fechaFin, Nullable<int> idCliente, string idEmpresas, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS)
        {
            try
            {
                return new Common().CancelarCuentasImptos(fechaIni, fechaFin, idCliente, idEmpresas, idCentroC, esNotGAAP, esNotIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // Each catch builds a new LansazoException from pieces of the caught one and does
                // not attach the original exception object. Callers therefore see only the copied
                // message, error string and stack trace.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CancelarCuentasImptos", exc.StackTrace), exc.Message);
            }
        }



    }
}
