/*
 * Declares the web endpoints for two record sets, IFRS_Riesgos_Deterioro_NoRef and
 * IFRS_Intervalos_Deterioro_NoRef, and holds no logic of its own. WCF matches each request by URI
 * and HTTP verb, then binds it to one of these signatures. Each record set has one save URI shared
 * by three verbs, so the verb alone picks the create, update or delete form. Riesgos adds an int
 * query with no argument, a bool check on an int, a combo list and a lookup by ids. Intervalos
 * adds a find filtered by a bool and a string, and a lookup by ids.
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
    /// REST contract of IFRS: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_IFRS
    {
        /// <summary>
        /// With Bare style the JSON body is the riesgo object itself, not an object with a member
        /// named riesgo. Bare allows only one body parameter, so adding a second argument here
        /// would need WrappedRequest and a changed client body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "IFRSRiesgosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI IFRSRiesgosSaveChanges_CREATE(IFRS_Riesgos_Deterioro_NoRef riesgo);

        /// <summary>
        /// This uses the same URI as the POST above, and WCF tells them apart only by the PUT verb.
        /// The UriTemplate of all three forms must stay identical for clients that switch only the
        /// method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "IFRSRiesgosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI IFRSRiesgosSaveChanges_UPDATE(IFRS_Riesgos_Deterioro_NoRef riesgo);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "IFRSRiesgosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI IFRSRiesgosSaveChanges_DELETE(IFRS_Riesgos_Deterioro_NoRef riesgo);

        /// <summary>
        /// There are no arguments and no body. The int comes back as a bare JSON number, because
        /// WrappedRequest wraps only the request side.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IFRSRiesgosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int IFRSRiesgosMaxima();

        /// <summary>
        /// WCF converts ries from query text to int before the call. A value such as ries=abc fails
        /// the request, and the implementation never runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IFRSRiesgosDuplicada?ries={ries}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool IFRSRiesgosDuplicada(int ries);

        /// <summary>
        /// WCF does no splitting or parsing on ids, so whatever list format it carries is a rule of
        /// the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IFRSRiesgosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<IFRS_Riesgos_Deterioro_NoRef> IFRSRiesgosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IFRSRiesgosFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> IFRSRiesgosFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IFRSIntervalosFind?todos={todos}&riesgo={riesgo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<IFRS_Intervalos_Deterioro_NoRef> IFRSIntervalosFind(bool todos, string riesgo);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "IFRSIntervalosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI IFRSIntervalosSaveChanges_CREATE(IFRS_Intervalos_Deterioro_NoRef det);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "IFRSIntervalosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI IFRSIntervalosSaveChanges_UPDATE(IFRS_Intervalos_Deterioro_NoRef det);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "IFRSIntervalosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI IFRSIntervalosSaveChanges_DELETE(IFRS_Intervalos_Deterioro_NoRef det);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IFRSIntervalosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<IFRS_Intervalos_Deterioro_NoRef> IFRSIntervalosGet(string ids);

    }
}
