/*
 * Fills one DocumentoInialUI by running several ConsultaDocumentoUI lookups concurrently, choosing
 * which ones from the positions in the input array that hold non-empty text. Each position has its
 * own lookup and its own result property, and that position's text, when used, is the lookup's
 * argument. A first pass records the chosen positions in a dictionary and starts one task per
 * entry, keeping each task at the same slot the entry has in the enumeration. After every task has
 * finished, a second pass walks the same dictionary in the same order and casts each result into
 * its property. The shared counter i ties the two passes together.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Positions that are missing, empty or have no case leave their property at its default.
        /// The array must not contain null elements.
        /// </summary>
        public DocumentoInialUI EncabezadosInitialDoc(string[] txtObjects)
        {
            // Only the properties whose positions were requested get assigned. An empty or
            // all-empty input returns this object untouched.
            DocumentoInialUI Empty = new DocumentoInialUI();
            // Despite its name, this is just the index of the current element, so
            // txtObjects[falseMessage] is always the same string as ik.
            int falseMessage = 0;
            Dictionary<int, string> logicalKeyData = new Dictionary<int, string>();
            int i = 0;
            foreach (string ik in txtObjects)
            {
                // A null element throws here on Length. Index 9 is never added, whatever it holds.
                // For example, {"5", "", "1|2"} yields the entries 0→"5" and 2→"1|2".
                if (ik.Length > 0 && falseMessage != 9)
                    logicalKeyData.Add(falseMessage, txtObjects[falseMessage]);
                falseMessage++;
            }
            // There is exactly one task slot per dictionary entry. i is the slot for the current
            // entry and only advances after each entry.
            Task<object>[] InitRedData = new Task<object>[logicalKeyData.Count];
            foreach (KeyValuePair<int, string> txtObject in logicalKeyData)
            {
                switch (txtObject.Key)
                {
                    case 0:
                        // long.Parse runs inside the task, so a non-numeric client value surfaces
                        // later as an AggregateException from Task.WaitAll, not here.
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerCliente(long.Parse(txtObject.Value)));
                        break;
                    case 1:
                        // Pipe-separated id list: "3|null|7" splits into "3", "null", "7". Every
                        // piece containing "null" is dropped, leaving [3, 7]. An empty piece, as
                        // in "3||7", reaches int.Parse and throws FormatException.
                        string[] RefValue = txtObject.Value.Split('|');
                        IEnumerable<string> HexArray = RefValue.Where(y =>!y.Contains("null"));
                        IEnumerable<int> HexValue = HexArray.Select(int.Parse);
                        // ToArray runs the deferred Where/Select now, so parse errors throw on the
                        // calling thread before any further task is started. The lambda then
                        // captures a fixed array.
                        int[] KeyValueList = HexValue.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListado(KeyValueList, 1));
                        break;
                    case 2:
                        string[] refList = txtObject.Value.Split('|');
                        IEnumerable<string> IntArray = refList.Where(y => !y.Contains("null"));
                        IEnumerable<int> ValMsg = IntArray.Select(int.Parse);
                        int[] RedList = ValMsg.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaUnidades(RedList));
                        break;
                    case 3:
                        string[] listOfMsg = txtObject.Value.Split('|');
                        IEnumerable<string> isTrueMsg = listOfMsg.Where(y => !y.Contains("null"));
                        IEnumerable<int> isOpenMsg = isTrueMsg.Select(int.Parse);
                        int[] isOpenList = isOpenMsg.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaProductos(isOpenList));
                        break;
                    case 5:
                        string[] isOpenDoc = txtObject.Value.Split('|');
                        IEnumerable<string> cantidadAbonada = isOpenDoc.Where(y => !y.Contains("null"));
                        IEnumerable<int> estado = cantidadAbonada.Select(int.Parse);
                        int[] res = estado.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerLineasTipoIdentificacion(res));
                        break;
                    case 6:
                        string[] detallefac = txtObject.Value.Split('|');
                        IEnumerable<string> descuentos = detallefac.Where(y => !y.Contains("null"));
                        IEnumerable<int> estados = descuentos.Select(int.Parse);
                        int[] res1 = estados.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaTipoIdentificacion(res1));
                        break;
                    case 7:
                        string[] detallesVenta = txtObject.Value.Split('|');
                        IEnumerable<string> cantidadDevuelta = detallesVenta.Where(y => !y.Contains("null"));
                        IEnumerable<int> lineas = cantidadDevuelta.Select(int.Parse);
                        int[] res2 = lineas.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaTipoDoc(res2));
                        break;
                    case 8:
                        string[] detallesCompra = txtObject.Value.Split('|');
                        IEnumerable<string> garantias = detallesCompra.Where(y => !y.Contains("null"));
                        IEnumerable<int> partidas = garantias.Select(int.Parse);
                        int[] res3 = partidas.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerLstCuentas(res3));
                        break;
                    case 9:
                        string[] detallesEmpaquetada = txtObject.Value.Split('|');
                        IEnumerable<string> observaciones = detallesEmpaquetada.Where(y => !y.Contains("null"));
                        IEnumerable<int> clases = observaciones.Select(int.Parse);
                        int[] res4 = clases.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaAbonaDoc(res4));
                        break;
                    case 10:
                        string[] detallesRepartidores = txtObject.Value.Split('|');
                        IEnumerable<string> monedas = detallesRepartidores.Where(y => !y.Contains("null"));
                        IEnumerable<int> repartidore = monedas.Select(int.Parse);
                        int[] res5 = repartidore.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaRepartidores(res5));
                        break;
                    case 11:
                        // For this position and for 14, 15 and 16, the text is ignored. Any
                        // non-empty string just switches the lookup on.
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerConfigEmpresa());
                        break;
                    case 12:
                        string[] detallesTemplate = txtObject.Value.Split('|');
                        IEnumerable<string> lotes = detallesTemplate.Where(y => !y.Contains("null"));
                        IEnumerable<int> sucursales = lotes.Select(int.Parse);
                        int[] res6 = sucursales.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaListasPrecios(res6));
                        break;
                    case 13:
                        // Here the text must be a single integer, not a pipe list. It is wrapped
                        // in a one-element array, so "4" becomes [4].
                        int[] arrays1 = new int[1];
                        arrays1[0] = int.Parse(txtObject.Value);
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerListaDescuentosHeader(arrays1));
                        break;
                    case 14:
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerNumeroUltimaCompra());
                        break;
                    case 15:
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerFacturasCanceladasCorporacion());
                        break;
                    case 16:
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerDescuentosHeader());
                        break;
                    case 17:
                        // As with position 0, parsing happens inside the task, so bad input faults
                        // the task instead of throwing immediately.
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerDireccion(int.Parse(txtObject.Value)));
                        break;
                    case 18:
                        string[] lstAbonaCXC = txtObject.Value.Split('|');
                        IEnumerable<string> countAbonoTipo = lstAbonaCXC.Where(y => !y.Contains("null"));
                        IEnumerable<int> puntoVenta = countAbonoTipo.Select(int.Parse);
                        int[] res8 = puntoVenta.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerLstAbonaCXC(res8));
                        break;
                    case 19:
                        string[] itemsBDExcel = txtObject.Value.Split('|');
                        IEnumerable<string> excelActualizadoDAL = itemsBDExcel.Where(y => !y.Contains("null"));
                        IEnumerable<int> productos = excelActualizadoDAL.Select(int.Parse);
                        int[] res10 = productos.ToArray();
                        InitRedData[i] = Task.Factory.StartNew<object>(() => ConsultaDocumentoUI.ObtenerProductosDiferenciar(res10));
                        break;
                    default:
                        // Position 4, and any position above 19, gets an already-completed task
                        // with a null result. This keeps every slot filled for Task.WaitAll and
                        // keeps the slot numbering aligned with the dictionary.
                        InitRedData[i] = Task.FromResult<object>(null);
                        break;
                }
                // Incremented for every entry, including the default case, so slot i always
                // belongs to the i-th entry enumerated.
                i++;
            }
            // Blocks until all tasks end. If any task faulted, this throws an AggregateException
            // and no partial result is returned. With an empty array it returns at once.
            Task.WaitAll(InitRedData);
            // Both loops enumerate the same dictionary, unmodified in between, so they see the
            // entries in the same order. Restarting i at 0 makes slot i match the same key it was
            // started for.
            i = 0;
            foreach (var keyl in logicalKeyData)
            {
                switch (keyl.Key)
                {
                    case 0:
                        // Each cast must match the type the corresponding lookup returned,
                        // otherwise an InvalidCastException is thrown. A null result is assigned
                        // as null.
                        Empty.Clientes = (ClientesUI)InitRedData[i].Result;
                        break;
                    case 1:
                        Empty.Identificaciones = (List<EntidadBaseUI>)InitRedData[i].Result;
                        break;
                    case 2:
                        Empty.Unidades = (List<UnidadesUI>)InitRedData[i].Result;
                        break;
                    case 3:
                        Empty.Productos = (List<ProductosUI>)InitRedData[i].Result;
                        break;
                    case 5:
                        // Positions 5, 6, 7, 10 and 12 share the List<EntidadBaseUI> element type,
                        // so swapping their case numbers would not fail the cast. It would
                        // silently put data in the wrong property.
                        Empty.LstLineasTipoIdentificacion = (List<EntidadBaseUI>)InitRedData[i].Result;
                        break;
                    case 6:
                        Empty.LstTipoIdentificacion = (List<EntidadBaseUI>)InitRedData[i].Result;
                        break;
                    case 7:
                        Empty.LstTipoDocumento = (List<EntidadBaseUI>)InitRedData[i].Result;
                        break;
                    case 8:
                        Empty.LstCuentas = (List<CuentasUI>)InitRedData[i].Result;
                        break;
                    case 9:
                        Empty.LstAbonos = (List<AbonaDocUI>)InitRedData[i].Result;
                        break;
                    case 10:
                        Empty.LstRepartidores = (List<EntidadBaseUI>)InitRedData[i].Result;
                        break;
                    case 11:
                        Empty.Empresa = (EmpresasUI)InitRedData[i].Result;
                        break;
                    case 12:
                        Empty.ListaBoxList = (List<EntidadBaseUI>)InitRedData[i].Result;
                        break;
                    case 13:
                        // The result from the single-id lookup at position 13 is cast to one
                        // EntidadBaseUI rather than a list.
                        Empty.ClienteSeleccionado = (EntidadBaseUI)InitRedData[i].Result;
                        break;
                    case 14:
                        // Position 14's lookup result is read as a string and stored in TimeStamp.
                        Empty.TimeStamp = (string)InitRedData[i].Result;
                        break;
                    case 15:
                        Empty.Documento = (EntidadBaseUI)InitRedData[i].Result;
                        break;
                    case 16:
                        Empty.LstListaDescuentosHeader = (EntidadBaseUI)InitRedData[i].Result;
                        break;
                    case 17:
                        // Position 17 is the only one cast to EntidadBaseUI2.
                        Empty.LstDirecciones = (EntidadBaseUI2)InitRedData[i].Result;
                        break;
                    case 18:
                        Empty.LstAbonaCXC = (List<CuentasUI>)InitRedData[i].Result;
                        break;
                    case 19:
                        Empty.LstProductosExcelActualizado = (List<ProductosUI>)InitRedData[i].Result;
                        break;
                    default:
                        // Position 4 and positions above 19 only produced the null placeholder
                        // task, so no property is set for them.
                        break;
                }
                i++;
            }
            // Properties for positions that were not requested keep whatever DocumentoInialUI's
            // constructor gave them.
            return Empty;
        }


    }
}
