/*
 * Adds to the Encabezados contract the update and delete of header keys and two POST operations.
 * This partial interface merges with the declaration in IZSR_Encabezados.cs, which names the
 * contract ILansazoServiceRest and declares the create form on the same
 * EncabezadosLLavesSaveChanges URI.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.Documentos.ListasPrecios.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_Encabezados
    {
        /// <summary>
        /// Shares its URI with EncabezadosLLavesSaveChanges_CREATE in IZSR_Encabezados.cs and with
        /// _DELETE below. WCF chooses the method only from the HTTP verb, which is PUT here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosLLavesSaveChanges_UPDATE(Encabezados_Llaves_NoRef llave);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosLLavesSaveChanges_DELETE(Encabezados_Llaves_NoRef llave);

        /// <summary>
        /// Bare POST: the Encabezados_NoRef is the whole JSON body, and the reply is a JSON array
        /// of strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncRestringidoPorLLave", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        string[] EncRestringidoPorLLave(Encabezados_NoRef enc);

        /// <summary>
        /// WrappedRequest on a POST: the JSON body must be an object with a ListEncab member (an
        /// array of ints) and a Clientes member (a string), matched to the parameters by name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosClientesUpdate", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadosClientesUpdate(List<int> ListEncab, string Clientes);
    }
}
