/*
 * Sends batches of electronic documents (support documents or invoices) to a provider one at a
 * time and writes each outcome back onto its Encabezados header. Both methods load every header
 * named by the tuples' Item1 in one query up front. For each tuple they fetch the provider's state
 * table with getTokens using Item3 and call a per-document send overload. When the response
 * carries a cufe, they copy the cufe, the mapped state, the provider id and the Item4 number onto
 * the header and persist it through UpdateEncabezado. The result pairs each kept response with its
 * header id and a saved flag, in input order.
 */
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Sends each document of a batch one at a time and returns, per input tuple, the provider
        /// response, the tuple's Item1 and whether the header sent (Item1, its IdEncab) was
        /// saved. Tuples whose header gets a code but is not found or fails to save are left out of
        /// the result.
        /// </summary>
        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs,
                                                                                               string decimalFormat,
                                                                                               Dictionary<int, List<CrucesFE>> ListdatosDocCruce,
                                                                                               int concepNote)
        {
            var respuesta = new List<Tuple<RespuestaFactElectronicaUI, int, bool>>();
            // Header ids to load; a repeated id in listDocs only matches the same row, so a later
            // tuple with that id updates the same in-memory header again.
            var tag = listDocs.Select(x => x.Item1).ToList();
            var tokens = listDocs.Select(x => x.Item3).ToList();
            List<Encabezados> docs = new List<Encabezados>();
            // The headers are read once, and this context is disposed right after the query, so
            // later saves go through UpdateEncabezado. Ids with no row are simply absent from
            // docs.
            using (var context = new MainEntities())
            {
                docs = context.Encabezados.Where(x => tag.Contains(x.IdEncab)).ToList();
            }

            foreach (var fac in listDocs)
            {
                Boolean resul = false;
                Tuple<int, KeyValuePair<string, byte[]>, int?, int> dtx = fac;
                List<CrucesFE> datosDocCruce = null;
                if (ListdatosDocCruce != null && ListdatosDocCruce.ContainsKey(dtx.Item1))
                {
                    datosDocCruce = ListdatosDocCruce[dtx.Item1];
                }

                // State table for the provider in Item3; a null Item3 turns into an empty string
                // here.
                var tCode = this.getTokens(false, 0, dtx.Item3.ToString());
                // Sends the single document identified by Item1 with number Item4.
                var response = this.SendDocSoporteElectronicaByBloque(dtx.Item1, dtx.Item4);
                var dataBasecs = response.cufe;
                // A null cufe leaves the header untouched, and the tuple is still reported below
                // with a false flag.
                if (dataBasecs != null)
                {
                    //Ojo solo se optiene el primer ultimo encabezado
                    var itemToUpdateEn = docs.FirstOrDefault(x => x.IdEncab == dtx.Item1);
                    if (itemToUpdateEn == null)
                    {
                        // The tuple is skipped entirely, so the result can hold fewer entries than
                        // listDocs.
                        continue;
                    }

                    itemToUpdateEn.CUFE = response.cufe;
                    // If the returned status has no entry in the provider's state table,
                    // the header keeps its current state.
                    var estadoFE = tCode.FirstOrDefault(x => x.Estado == response.status);
                    if (estadoFE != null)
                    {
                        itemToUpdateEn.EstadoFE = estadoFE.IdEstadoFE;
                    }
                    itemToUpdateEn.IdProveedorFE = dtx.Item3;
                    // Example: tuple (15, file, 3, 120) sets IdProveedorFE 3 and NumFE "120" on
                    // header 15.
                    itemToUpdateEn.NumFE = dtx.Item4.ToString();
                    // The check reads the header's state after the mapping above, so an unmapped
                    // status is judged by the state the header already had. Only a state flagged
                    // Final stamps the response date and sets RespuestaFE.
                    if (tCode.Where(x => x.Final).Select(x => x.IdEstadoFE).Contains(Convert.ToInt32(itemToUpdateEn.EstadoFE)))
                    {
                        itemToUpdateEn.FechaResFE = response.created_at;
                        itemToUpdateEn.RespuestaFE = true;
                    }
                    if (ListdatosDocCruce != null && ListdatosDocCruce.ContainsKey(dtx.Item1))
                    {
                        // The concept is recorded only when the batch dictionary has an entry for
                        // this header id.
                        itemToUpdateEn.crucesFE = concepNote;
                    }

                    // The header is marked modified before the save call because it was read
                    // through a context that is already disposed.
                    MarkObjectTracker.MarkAsModified(itemToUpdateEn);
                    var final = this.UpdateEncabezado(itemToUpdateEn);
                    if (final == null || final.HasErrors)
                    {
                        // A null or failed save drops the tuple from the result, like a missing
                        // header, although the fields changed above remain set on the object in
                        // docs.
                        continue;
                    }
                    resul = true;
                }

                // Reached either with no cufe (flag false) or after a successful save (flag true).
                respuesta.Add(Tuple.Create(response, dtx.Item1, resul));
            }
            
            return respuesta;
        }

        /// <summary>
        /// Follows the same per-document flow for invoices, but the send also receives the
        /// cross-reference list, decimal format, Item2 file pair, concept and provider. It does not
        /// set crucesFE, and it keeps the loading context open for the whole loop.
        /// </summary>
        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs,
                                                                                               string decimalFormat,
                                                                                               Dictionary<int, List<CrucesFE>> ListdatosDocCruce,
                                                                                                  int concepNote)
        {
            var respuesta = new List<Tuple<RespuestaFactElectronicaUI, int, bool>>();
            var tag = listDocs.Select(x => x.Item1).ToList();
            List<Encabezados> docs = new List<Encabezados>();
            using (var context = new MainEntities())
            {
                docs = context.Encabezados.Where(x => tag.Contains(x.IdEncab)).ToList();

                // Unlike the support-document variant, each send and save runs while the context
                // that loaded docs is still open.
                foreach (var fac in listDocs)
                {
                    var resul = false;
                    var dtx = fac;
                    List<CrucesFE> datosDocCruce = null;
                    if (ListdatosDocCruce != null && ListdatosDocCruce.ContainsKey(dtx.Item1))
                    {
                        datosDocCruce = ListdatosDocCruce[dtx.Item1];
                    }

                    var tCode = this.getTokens(false, 0, dtx.Item3.ToString());
                    // datosDocCruce is null when the dictionary is null or has no entry for this
                    // id.
                    var response = this.SendDocFacturaElectronicaByBloque(dtx.Item1,
                                                                       datosDocCruce,
                                                                       decimalFormat,
                                                                       dtx.Item2,
                                                                       concepNote, dtx.Item3, dtx.Item4);
                    var dataBasecs = response.cufe;
                    if (dataBasecs != null)
                    {
                        //Ojo solo se optiene el primer ultimo encabezado
                        var itemToUpdateEn = docs.FirstOrDefault(x => x.IdEncab == dtx.Item1);
                        // A missing header skips the tuple without a result entry.
                        if (itemToUpdateEn == null)
                        {
                            continue;
                        }

                        itemToUpdateEn.CUFE = response.cufe;
                        itemToUpdateEn.IdProveedorFE = dtx.Item3;
                        var estadoFE = tCode.FirstOrDefault(x => x.Estado == response.status);
                        if (estadoFE != null)
                        {
                            itemToUpdateEn.EstadoFE = estadoFE.IdEstadoFE;
                        }
                        itemToUpdateEn.NumFE = dtx.Item4.ToString();
                        // Same final-state rule as the support-document method, applied after the
                        // status mapping.
                        if (tCode.Where(x => x.Final).Select(x => x.IdEstadoFE).Contains(Convert.ToInt32(itemToUpdateEn.EstadoFE)))
                        {
                            itemToUpdateEn.FechaResFE = response.created_at;
                            itemToUpdateEn.RespuestaFE = true;
                        }

                        MarkObjectTracker.MarkAsModified(itemToUpdateEn);
                        var final = this.UpdateEncabezado(itemToUpdateEn);
                        if (final == null || final.HasErrors)
                        {
                            // A failed save also leaves the tuple out of the result.
                            continue;
                        }
                        resul = true;
                    }
                    // Only tuples with no cufe (false) or a saved header (true) reach this line.
                    respuesta.Add(Tuple.Create(response, dtx.Item1, resul));
                }
            }
            return respuesta;
        }
    }
}
