using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Paises: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Paises
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PaisesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Paises_NoRef> PaisesGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PaisesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PaisesSaveChanges_CREATE(Paises_NoRef pais);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PaisesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PaisesSaveChanges_UPDATE(Paises_NoRef pais);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PaisesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PaisesSaveChanges_DELETE(Paises_NoRef pais);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PaisesDuplicado?Pais={Pais}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PaisesDuplicado(int Pais);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PaisesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int PaisesMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PaisesFind?todos={todos}&idPais={idPais}&codPais={codPais}&nomPais={nomPais}&codInt={codInt}&codDian={codDian}&ISO3={ISO3}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Paises_NoRef> PaisesFind(bool todos, string idPais, string codPais, string nomPais, string codInt, string codDian, string ISO3);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PaisesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PaisesFillsCombos();

    }
}
