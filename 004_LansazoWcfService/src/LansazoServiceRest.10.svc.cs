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
    public partial class LansazoServiceRest : ILansazoServiceRest, ILansazoFilesService

        #region IZSR_PreciosPersonalizados
    {
        #endregion IZSR_PreciosPersonalizados

        #region IZSR_ClientesPuntos


        public List<GetClientesPuntos_Result_NoRef> GetClientesPuntos(string fechaFin, string idCliente)
        {
            try
            {
                // A null or empty idCliente becomes a null id, which is passed on without a
                // customer filter value. Any other text is converted with A_Int.
                int? idCli = (idCliente.EsNuloOVacio() ? null as int? : idCliente.A_Int());
                // Each result is cast to GetClientesPuntos_Result before mapping. An element of
                // another type throws, and the method then returns null.
                return new Common().GetClientesPuntos(fechaFin, idCli).Select(c => ((GetClientesPuntos_Result)c).A_GetClientesPuntos_Result_NoRef()).ToList();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        #endregion IZSR_ClientesPuntos

        #region IZSR_Web
        #region Recursos
        #endregion Recursos

        #region Pedidos inventario
        #endregion Pedidos inventario

        #region MovsColectivos
        #endregion MovsColectivos

        #endregion IZSR_Web

        #region IA
        public ResponseGPTImage GetImageFromChatGpt(string prompt)
        {
            try
            {
                return new Common().GetImageFromChatGpt(prompt);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        public ResponseGPTImage GetImageFromVelvilin(string prompt)
        {
            try
            {
                return new Common().GetImageFromVelvilin(prompt);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        #endregion IA

        #region DocElectronicos     

        #region EncabezadosCont
        public IEnumerable<DocElectronicos_NoRef> DocElectronicosGet(string ids)
        {
            try
            {
                Common c = new Common(false);
                // A null or empty ids string passes a null list rather than an empty array. A
                // value like "3,8,15" becomes {3, 8, 15}. A segment that is empty or not an
                // integer, as in "3,,8" or "3,a", makes int.Parse throw. The catch then returns
                // null instead of a partial list.
                int[] listaId = (ids.EsNuloOVacio() ? null : ids.Split(',').Select(int.Parse).ToArray());
                // ToList runs the mapping inside the try. Mapping errors are therefore caught and
                // logged here instead of surfacing during serialization.
                return new Common().DocElectronicosGet(listaId).Select(d => d.A_DocElectronicos_NoRef()).ToList();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        #region DuplicarYBorrar
        #endregion

        public IEnumerable<DocElectronicos_NoRef> DocElectronicosFind(bool todos, string fechaIniRecep, string fechafinRecep, string fechaini, string fechafin,
            string prefijo, string nroDoc, string tipoDoc, string nitEmisor, string tipoDocSincro, string nitReceptor)
        {
            try
            {
                Common c = new Common(false);

                // Each null or empty text filter becomes an empty string. The query therefore
                // always receives non-null strings, and blank filters are all sent the same way.
                if (prefijo.EsNuloOVacio()) { prefijo = ""; }
                if (nroDoc.EsNuloOVacio()) { nroDoc = ""; }
                if (tipoDoc.EsNuloOVacio()) { tipoDoc = ""; }
                if (nitEmisor.EsNuloOVacio()) { nitEmisor = ""; }
                if (nitReceptor.EsNuloOVacio()) { nitReceptor = ""; }
                if (tipoDocSincro.EsNuloOVacio()) { tipoDocSincro = ""; }

                // All four dates go through toDate before the query. A failure in any of them is
                // caught below, and the whole search returns null.
                DateTime DateIniRecep = toDate(fechaIniRecep);
                DateTime DateFinRecep = toDate(fechafinRecep);
                DateTime DateIniEmision = toDate(fechaini);
                DateTime DateFinEmision = toDate(fechafin);

                return c.DocElectronicosFind(todos, DateIniRecep, DateFinRecep, DateIniEmision, DateFinEmision,
                    prefijo, nroDoc, tipoDoc, nitEmisor, tipoDocSincro, nitReceptor).Select(d => d.A_DocElectronicos_NoRef()).ToList();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        #endregion EncabezadosCont

        #region DocElectronicosDetalle



        #endregion DocElectronicosDetalle

        #region DocElectronicosLog



        #endregion DocElectronicosLog
        #endregion DocElectronicos     
    }
}
