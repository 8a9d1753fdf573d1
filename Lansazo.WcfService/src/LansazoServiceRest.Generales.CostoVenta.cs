/*
 * Forwards cost-of-sales and tax-account requests to a new Common per call and returns its string
 * result. Any exception is written through Log.Error with its message and stack trace, and the
 * caller receives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin)
        {
            try
            {
                return new Common().GetCostoVenta(idEmpresas, idcliente, fechaIni, fechaFin);

            }
            catch (Exception e)
            {
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                return null;
            }
        }

        public string CancelarCuentasImptos(string fechaIni, string fechaFin, string idCliente, string idEmpresas, string idCentroC, string esNotGAAP, string esNotIFRS)
        {
            try
            {
                // Values for which IsEmptyOrNull holds become null, and the others go through aInt
                // or aBool. If a conversion throws, the method ends in the catch and returns null.
                // The esNotIFRS parameter is what fills _esIFRS.
                int? _idCliente = idCliente.IsEmptyOrNull() ? null as int? : idCliente.aInt();
                int? _idCentroCosto = idCentroC.IsEmptyOrNull() ? null as int? : idCentroC.aInt();
                bool? _esGAAP = esNotGAAP.IsEmptyOrNull() ? null as bool? : esNotGAAP.aBool();
                bool? _esIFRS = esNotIFRS.IsEmptyOrNull() ? null as bool? : esNotIFRS.aBool();
                return new Common().CancelarCuentasImptos(fechaIni, fechaFin, _idCliente, idEmpresas, _idCentroCosto, _esGAAP, _esIFRS);
            }
            catch (Exception e)
            {
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                return null;
            }
        }
    }
}
