/*
 * Declares the Ciudades REST endpoints that LansazoServiceRest implements under the shared
 * contract name. Finds, gets, combo fills, the duplicate test and the maximum query are GETs whose
 * arguments WCF converts from the query string, so bool and int arguments are checked for format
 * before any implementation runs. CiudadesSaveChanges is one URI carrying three operations chosen
 * by verb, each taking a Ciudades_NoRef as the bare JSON body. Every reply is the return value
 * serialized as JSON with no wrapper.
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
    /// REST contract of Ciudades: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Ciudades
    {
        /// <summary>
        /// POST, PUT and DELETE all go to CiudadesSaveChanges; the verb alone selects CREATE,
        /// UPDATE or DELETE, and Bare style makes the body the ciud object itself.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CiudadesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CiudadesSaveChanges_CREATE(Ciudades_NoRef ciud);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CiudadesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CiudadesSaveChanges_UPDATE(Ciudades_NoRef ciud);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CiudadesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CiudadesSaveChanges_DELETE(Ciudades_NoRef ciud);

        /// <summary>
        /// Here ciud is an int taken from the query string, not the object of the SaveChanges
        /// methods; a non-numeric value fails the request and a missing one binds as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesDuplicado?ciud={ciud}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CiudadesDuplicado(int ciud);

        /// <summary>
        /// Returns a bare JSON number with no enclosing member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CiudadesMaxima();

        /// <summary>
        /// disable binds as bool from text such as true or false; if the query variable is missing
        /// it binds as false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesFillsCombos?disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombos(bool disable);

        /// <summary>
        /// disable is converted to bool while IdCiudades is passed through as an unparsed string,
        /// for example disable=true&amp;IdCiudades=… gives true and the raw text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesFillsCombosById?disable={disable}&IdCiudades={IdCiudades}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosById(bool disable, string IdCiudades);

        /// <summary>
        /// idPais is converted to int, so a missing idPais binds as 0 and a non-numeric one fails
        /// the request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesFillsCombosByPais?idPais={idPais}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosByPais(int idPais);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesFillsCombosdep?todos={todos}&id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosdep(bool todos, int id);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesFind?todos={todos}&idCiudad={idCiudad}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Ciudades_NoRef> CiudadesFind(bool todos, string idCiudad, string descripcion);

        /// <summary>
        /// ids is handed over as one raw string, with its format left to the implementation; the
        /// reply is a JSON array of Ciudades_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Ciudades_NoRef> CiudadesGet(string ids);

    }
}
