/*
 * Serves the GetLibroAuxiliar REST operation: the text parameters are parsed into typed values,
 * Common.GetLibroAuxiliar runs the query, and each row it returns is copied into a
 * GetLibroAuxiliar_Result_NoRef for the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<GetLibroAuxiliar_Result_NoRef> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, string idcliente, string agrupCC, string idCentroC, string esNotGAAP, string esIFRS, string esAgrupIFRS, string suc)
        {
            try
            {
                var db = new Common();
                int? _idcliente = string.IsNullOrEmpty(idcliente) ? (int?)null : Convert.ToInt32(idcliente);
                // Unlike the other flags, an empty agrupCC becomes false instead of null;
                // Convert.ToBoolean accepts only true or false text, ignoring case, so "1" throws
                // and the method returns null.
                bool _agrupCC = !string.IsNullOrEmpty(agrupCC) && Convert.ToBoolean(agrupCC);
                int? _idCentroC = string.IsNullOrEmpty(idCentroC) ? (int?)null : Convert.ToInt32(idCentroC);
                bool? _esNotGAAP = string.IsNullOrEmpty(esNotGAAP) ? (bool?)null : Convert.ToBoolean(esNotGAAP);
                bool? _esIFRS = string.IsNullOrEmpty(esIFRS) ? (bool?)null : Convert.ToBoolean(esIFRS);
                bool? _esAgrupIFRS = string.IsNullOrEmpty(esAgrupIFRS) ? (bool?)null : Convert.ToBoolean(esAgrupIFRS);
                int? _suc = string.IsNullOrEmpty(suc) ? (int?)null : Convert.ToInt32(suc);
                // ToList runs inside the try, so errors raised while the rows are read are also
                // caught and turned into a null result.
                return db.GetLibroAuxiliar(fechaIni, fechaFin, cuentaIni, cuentaFin, idEmpresas, _idcliente, _agrupCC, _idCentroC, _esNotGAAP, _esIFRS, _esAgrupIFRS, _suc)
                    .Select(x => new GetLibroAuxiliar_Result_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "GetLibroAuxiliar", ""));
                return null;
            }
        }
    }
}
