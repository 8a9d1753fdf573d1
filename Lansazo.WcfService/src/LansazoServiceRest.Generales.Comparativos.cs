/*
 * Produces comparative reports as streams. Each method parses its optional filters into nullable
 * values, asks a new Common for the data, and serialises the data to JSON. It then wraps the text
 * with MFunciones.GetComandoWeb using 1, and GenerarFichero.GenerarTXT turns the result into the
 * returned Stream. A failure at any of these steps is logged under MGeneral.Clase and yields a
 * null stream.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public System.IO.Stream GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, short porMes, string rango, string esNotGAAP, string esIFRS, string esAgrupIFRS, string idCliente)
        {
            // stream stays null unless serialisation and stream generation both finish, and the
            // catch sets it to null again, so the single return gives null on any failure.
            string GUID = ""; Stream stream = null;
            try
            {
                // Uses IsNullOrWhiteSpace, so blank text such as " " also counts as absent. "3"
                // gives 3, and non-numeric text throws into the catch.
                int? idCCosto = string.IsNullOrWhiteSpace(IdCentroCosto) ? null : (int?)Convert.ToInt32(IdCentroCosto);
                int? idCli = string.IsNullOrWhiteSpace(idCliente) ? null : (int?)Convert.ToInt32(idCliente);
                bool? isnotgaap = string.IsNullOrWhiteSpace(esNotGAAP) ? null : (bool?)Convert.ToBoolean(esNotGAAP);
                bool? isIFRS = string.IsNullOrWhiteSpace(esIFRS) ? null : (bool?)Convert.ToBoolean(esIFRS);
                bool? isAgrupIFRS = string.IsNullOrWhiteSpace(esAgrupIFRS) ? null : (bool?)Convert.ToBoolean(esAgrupIFRS);

                // Whatever Common returns is serialised with indented formatting; GUID holds that
                // JSON text.
                GUID = JsonConvert.SerializeObject(new Common().GetEstadoResultadosComparative(fechaIni, fechaFin, detallar, empresas, docsExc, idCCosto, porMes, rango, isnotgaap, isIFRS, isAgrupIFRS, idCli), Newtonsoft.Json.Formatting.Indented);

                stream = GenerarFichero.GenerarTXT(MFunciones.GetComandoWeb(GUID, 1));
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError(MGeneral.Clase, "Error GetEstadoResultadosComparative: " + ex.Message, "Error GetEstadoResultadosComparative: ", "Error servicio Llamada a GetEstadoResultadosComparative: " + ex.Message), AMsgTypeInOut.Out);
                stream = null;
            }
            return stream;
        }

        public Stream GetBalanceGeneralComparative(List<string> ListfechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, bool esRango, string esNotGAAP, string esIFRS, string esAgrupIFRS)
        {
            string productJson = ""; Stream stream = null;
            try
            {
                int? idCCosto = string.IsNullOrWhiteSpace(IdCentroCosto) ? null : (int?)Convert.ToInt32(IdCentroCosto);
                bool? isnotgaap = string.IsNullOrWhiteSpace(esNotGAAP) ? null : (bool?)Convert.ToBoolean(esNotGAAP);
                bool? isIFRS = string.IsNullOrWhiteSpace(esIFRS) ? null : (bool?)Convert.ToBoolean(esIFRS);
                bool? isAgrupIFRS = string.IsNullOrWhiteSpace(esAgrupIFRS) ? null : (bool?)Convert.ToBoolean(esAgrupIFRS);

                var lstGAAP = new Common().GetBalanceGeneralComparative(ListfechaFin, detallar, empresas, docsExc, idCCosto, esRango, isnotgaap, isIFRS, isAgrupIFRS);

                // Turns the DataTable into a list of dictionaries keyed by column name. For
                // example, a table with columns CODIGO and SALDO and two rows serialises as an
                // array of two objects, each with those two keys. This call uses the default
                // unindented formatting.
                productJson = Newtonsoft.Json.JsonConvert.SerializeObject(lstGAAP.Rows.Cast<DataRow>().Select(d => lstGAAP.Columns.Cast<DataColumn>().ToDictionary(col => col.ColumnName, col => d[col])).ToList());

                stream = GenerarFichero.GenerarTXT(MFunciones.GetComandoWeb(productJson, 1));

            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError(MGeneral.Clase, "Error GetBalanceGeneralComparative: " + ex.Message, "Error GetBalanceGeneralComparative: ", "Error servicio Llamada a GetBalanceGeneralComparative: " + ex.Message), AMsgTypeInOut.Out);
                stream = null;
            }


            return stream;
        }
    }
}
