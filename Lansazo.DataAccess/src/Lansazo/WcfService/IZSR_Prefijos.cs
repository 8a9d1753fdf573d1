using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Prefijos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_Prefijos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PrefijosFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI2> PrefijosFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PrefijosFillsCombosById?idPrefijo={idPrefijo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI2> PrefijosFillsCombosById(string idPrefijo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PrefijosDuplicado?IdPrefijo={IdPrefijo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PrefijosDuplicado(string IdPrefijo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PrefijosFind?todos={todos}&IdPrefijo={IdPrefijo}&NomPrefijo={NomPrefijo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Prefijos_NoRef> PrefijosFind(bool todos, string IdPrefijo, string NomPrefijo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PrefijosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Prefijos_NoRef> PrefijosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PrefijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PrefijosSaveChanges_CREATE(Prefijos_NoRef Prefijo);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PrefijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PrefijosSaveChanges_UPDATE(Prefijos_NoRef Prefijo);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PrefijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PrefijosSaveChanges_DELETE(Prefijos_NoRef Prefijo);
    }
}
