/*
 * Declares the web endpoints for Interfaces_Llaves_NoRef records, read by idInterface, and their
 * Interfaces_LlavesValores_NoRef values, read by idKey, plus two POST checks that return string
 * arrays; it holds no logic of its own. Unlike EntidadBaseUI-returning saves elsewhere, these
 * saves return an int. The Llaves saves send the record as a Bare body. The LlavesValores saves
 * wrap the record together with an esDelete flag, so both the verb and that flag reach the
 * implementation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of InterfacesLlaves: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_InterfacesLlaves
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Interfaces_LlavesGet?idInterface={idInterface}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Interfaces_Llaves_NoRef> Interfaces_LlavesGet(int idInterface);

        /// <summary>
        /// The Bare body holds only llave. The PUT and DELETE forms below share this URI and are
        /// told apart by verb alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfacesLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int InterfacesLLavesSaveChanges_CREATE(Interfaces_Llaves_NoRef llave);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InterfacesLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int InterfacesLLavesSaveChanges_UPDATE(Interfaces_Llaves_NoRef llave);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InterfacesLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int InterfacesLLavesSaveChanges_DELETE(Interfaces_Llaves_NoRef llave);

        /// <summary>
        /// This is WrappedRequest with two parameters, so the body is
        /// {"valor":{...},"esDelete":true or false}. The flag is carried on all three verbs, so the
        /// contract itself does not tie esDelete to the DELETE form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfacesLLavesValoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InterfacesLLavesValoresSaveChanges_CREATE(Interfaces_LlavesValores_NoRef valor, bool esDelete);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InterfacesLLavesValoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InterfacesLLavesValoresSaveChanges_UPDATE(Interfaces_LlavesValores_NoRef valor, bool esDelete);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InterfacesLLavesValoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InterfacesLLavesValoresSaveChanges_DELETE(Interfaces_LlavesValores_NoRef valor, bool esDelete);

        /// <summary>
        /// idKey must convert from the query string to int, or the request fails before the call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Interfaces_LlavesValoresGet?idKey={idKey}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Interfaces_LlavesValores_NoRef> Interfaces_LlavesValoresGet(int idKey);

        /// <summary>
        /// The three body members streamOjb, txtobj and idInterface make up one wrapped JSON
        /// object. The result is a plain JSON array of strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfaceRestringidoPorLLave", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] InterfaceRestringidoPorLLave(MemoryStream streamOjb, string txtobj, int idInterface);

        /// <summary>
        /// Five wrapped body members make up the request: columns as a JSON string array, then
        /// IdKey, obj, propDyn and tipo. obj and propDyn are declared dynamic, which the serializer
        /// sees as object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfaceRestringidoPorLLaveValor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] InterfaceRestringidoPorLLaveValor(List<string> columns, int IdKey, dynamic obj, dynamic propDyn, string tipo);
    }
}
