/*
 * Turns the optional string filters into nullable values, runs Common.GetPresupuesto and wraps
 * each row in GetPresupuesto_Result_NoRef. This overload takes dates as strings. The DateTime
 * overload in the balances part of this class follows a different path, and the compiler picks
 * between them by argument types.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Xsl;
using static Lansazo.Utilidades.Utilidades;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<GetPresupuesto_Result_NoRef> GetPresupuesto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar,
            string IdEmpresas, string IdDocExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string IdTercero, string esAgrupIFRS)
        {
            try
            {
                // A null or empty string becomes null, meaning the filter is not applied. Any
                // other text goes through toInt or toBoolean. IdEmpresas and IdDocExc stay strings
                // and are passed unchanged.
                int? idCentroCosto = String.IsNullOrEmpty(IdCentroCosto) ? null : IdCentroCosto.toInt();
                bool? esNotGAAPn = String.IsNullOrEmpty(esNotGAAP) ? null : esNotGAAP.toBoolean();
                bool? esIFRSn = String.IsNullOrEmpty(esIFRS) ? null : esIFRS.toBoolean();
                int? idTercero = String.IsNullOrEmpty(IdTercero) ? null : IdTercero.toInt();
                bool? esAgrupIFRSn = String.IsNullOrEmpty(esAgrupIFRS) ? null : esAgrupIFRS.toBoolean();

                Common oCommon = new Common();
                return oCommon.GetPresupuesto(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, idCentroCosto, esNotGAAPn, esIFRSn, idTercero, esAgrupIFRSn)
                    .Select(x => new GetPresupuesto_Result_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                // DepurarException handles the error report, and the caller only ever sees null on
                // failure.
                ex.DepurarException();
                return null;
            }
        }
    }
}
