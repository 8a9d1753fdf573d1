/*
 * Exposes two comparative statement operations that return a System.Data.DataTable produced by a
 * new Common instance. Any exception is logged and converted into a
 * FaultException<LansazoException> that carries the operation name.
 */
using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// porMes is a short and rango is a string; both pass through unchecked, so their allowed
        /// values are whatever Common accepts.
        /// </summary>
        public System.Data.DataTable GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, short porMes, string rango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente)
        {
            try
            {
                return new Common().GetEstadoResultadosComparative(fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto, porMes, rango, esNotGAAP, esIFRS, esAgrupIFRS, idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetEstadoResultadosComparative", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// ListfechaFin is forwarded as the same list reference, and a null or empty list is not
        /// rejected at this layer.
        /// </summary>
        public System.Data.DataTable GetBalanceGeneralComparative(System.Collections.Generic.List<string> ListfechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, bool esRango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS)
        {
            try
            {
                return new Common().GetBalanceGeneralComparative(ListfechaFin, detallar, empresas, docsExc, IdCentroCosto, esRango, esNotGAAP, esIFRS, esAgrupIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetBalanceGeneralComparative", exc.StackTrace), exc.Message);
            }
        }
    }
}
