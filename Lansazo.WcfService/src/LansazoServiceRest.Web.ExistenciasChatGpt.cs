/*
 * Thin service operations that forward to a new Common instance: a points balance, paged stock
 * lookups, an inventory list, a paged header search, a prompt-and-answer call and a duplicate
 * check for electronic documents. HandleOptionsRequest is also declared here, with an empty body.
 * Every forwarding method catches all exceptions, logs them with Log.GetMessage and returns a
 * default value: 0, false, null or an empty KeyValuePair.
 */
using Newtonsoft.Json;
using Microsoft.Web.Administration;  // Para IIS 7.x and later
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Has an empty body, so invoking it does no work of its own.
        /// </summary>
        public void HandleOptionsRequest()
        {
        }

        public decimal SaldoPuntosGet(int idCliente)
        {
            try
            {
                return new Common().SaldoPuntosGet(idCliente);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return 0; }
        }
        public KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>> GetExistenciasPorInventariosMasRecursos(string bodega, string idLista, string filter, int page, int pageSize, bool esSinExist)
        {
            // A default KeyValuePair has Key 0 and Value null. On failure the caller therefore
            // receives a count of 0 and a null list, not an empty list.
            KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>> res = new KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>>();
            try
            {
                // A null or empty string means no filter and becomes null. Otherwise A_Int
                // converts it, so "12" becomes 12. If the conversion throws, the catch logs it and
                // the default pair is returned.
                int? idBod = (bodega.EsNuloOVacio() ? null : bodega.A_Int());
                int? idLis = (idLista.EsNuloOVacio() ? null : idLista.A_Int());
                res = new Common().GetExistenciasPorInventariosMasRecursos(idBod, idLis, filter, page, pageSize, esSinExist);
            }
            catch (Exception e)
            { Log.Error(Log.GetMessage(e)); }
            return res;
        }
        public string[] VInventariosByExistencias()
        {
            try
            {
                return new Common().VInventariosByExistencias();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        public KeyValuePair<int, List<VEncabezados>> EncabezadosFindByWeb(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal, int page, int pageSize)
        {
            // Same default as above: on failure Key is 0 and Value is null.
            KeyValuePair<int, List<VEncabezados>> res = new KeyValuePair<int, List<VEncabezados>>();
            try
            {
                // Every filter, including the string ones such as documentos, empresa and
                // idCliente1, is passed to Common unchanged. Page and pageSize also go through
                // without checks here.
                res = new Common().EncabezadosFindByWeb(todos, documentos, empresa, numDocumento, idCliente1, fechaini, fechafin, sucursal, page, pageSize);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); }
            return res;
        }
        public ResponseGPTChat GetAnswerFromChatGpt(string prompt)
        {
            try
            {
                return new Common().GetAnswerFromChatGpt(prompt);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }

        }

        public bool DocElectronicosDuplicada(int idDoc)
        {
            try
            {
                return new Common().DocElectronicosDuplicada(idDoc);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return false; }
        }
    }
}
