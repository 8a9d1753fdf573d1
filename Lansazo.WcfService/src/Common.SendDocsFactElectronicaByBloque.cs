/*
 * Sends a batch of documents for electronic invoicing one at a time and writes each result back
 * onto its header. One query loads the headers for all the ids, and the provider states are read
 * once. Each document then goes through FEElectronica.SendDocFactElectronicaByBloque with its
 * optional cross-document data. When a response comes back, the matching header takes its
 * prefix/suffix, provider state, emission date (only when that state is 1) and customer, and
 * Encabezado_Modifi saves it. Each reported result is a tuple of response, header id and a
 * failed-save flag.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Envio por bloque de documentos de Factura Electronica
        /// y actualizacion de los Encabezados asociados
        /// </summary>
        ///  <param name="listDocs"></param>
        /// <param name="decimalFormat"></param>
        /// <param name="ListdatosDocCruce"></param>
        /// <returns></returns>
        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> ListdatosDocCruce)
        {
            var listIdsEncTmp = listDocs.Select(r => r.Item1).ToList();
            var resBTmp = new List<Tuple<RespuestaFactElectronicaUI, int, bool>>();

            var db = new MainEntities();
            try
            {
                var listEnc = db.Encabezados.Where(c => listIdsEncTmp.Contains(c.IdEncab)).ToList();
                // Provider states are looked up for the first loaded header only and reused for
                // every document. When no header is found, FirstOrDefault passes 0.
                var listEstProv = GetEstadoProvedores(listEnc.Select(e => e.IdEncab).FirstOrDefault());

                foreach (var doc in listDocs)
                {
                    bool rn0varnitx = false;
                    var objDoc = new { Doc = doc };
                    Tuple<string, string, DateTime, string> datosDocCruce = null;
                    if (ListdatosDocCruce != null)
                    {
                        if (ListdatosDocCruce.ContainsKey(objDoc.Doc.Item1))
                            datosDocCruce = ListdatosDocCruce[objDoc.Doc.Item1];
                    }

                    var sufijoAsumir = FEElectronica.SendDocFactElectronicaByBloque(this, objDoc.Doc.Item1, datosDocCruce, decimalFormat, objDoc.Doc.Item2, TipoFactura.FEH);
                    if (sufijoAsumir.Respuesta != null)
                    {
                        var enc = listEnc.FirstOrDefault(c => c.IdEncab == objDoc.Doc.Item1);

                        // A document whose header was not loaded leaves the result list out
                        // entirely, because continue skips the Add below.
                        if (enc == null) continue;
                        enc.SetPrefijoSufijoAsumido(sufijoAsumir.Respuesta);
                        //--
                        enc.SetIdEstadoProvedorFE(listEstProv.FirstOrDefault(f => f.IdEStadoEmpresa == sufijoAsumir.Estado).ToIdEstadoProveedorFeV2());

                        //--
                        if (enc.IdEstadoProvedorFE == 1)
                            enc.SetFechaEmiFac(sufijoAsumir.FechaEmision);
                        if (ListdatosDocCruce != null)
                        {
                            // The customer id is the text before the first '|' of Item1, so
                            // "15|ABC" gives 15. Non-numeric text makes int.Parse throw, which
                            // ends the whole batch.
                            if (ListdatosDocCruce.ContainsKey(objDoc.Doc.Item1))
                                enc.SetECliente(int.Parse(ListdatosDocCruce[objDoc.Doc.Item1].Item1.Split(new char[] { '|' })[0]));
                        }

                        enc.MarkAsModified();
                        var ResultEnc = this.Encabezado_Modifi(enc);

                        // A successful save or a null result also skips the Add. Only failed saves
                        // and documents with no response appear in the returned list, and the flag
                        // is true only for failed saves.
                        if (ResultEnc == null || ResultEnc.Exitoso) continue;
                        rn0varnitx = true;
                    }
                    resBTmp.Add(new Tuple<RespuestaFactElectronicaUI, int, bool>(sufijoAsumir, objDoc.Doc.Item1, rn0varnitx));
                }

                return resBTmp;
            }
            finally
            {
                // Runs on every exit, including when an exception escapes from any document in the
                // loop.
                db?.Dispose();
            }
        }
    }
}
