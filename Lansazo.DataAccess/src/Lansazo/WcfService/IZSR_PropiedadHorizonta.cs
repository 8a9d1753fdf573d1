/*
 * Declares the REST operations for conjuntos, inmuebles and tipos, and for the inquilinos,
 * propietarios and codeudores tied to an inmueble. Each of the three catalogues gets a Get by ids,
 * a Find over text filters, a FillsCombos list and a CREATE/UPDATE/DELETE trio that shares one
 * route. Tipos also get a Maxima and a Duplicada check. The people on an inmueble are read by
 * IdInmueble and written back through an Update call that carries the whole set as one
 * query-string value. Responses are bare JSON, because WrappedRequest wraps only the request.
 * GenerarInmuebleProp, declared in another declaration of this partial interface, joins this same
 * contract.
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
    /// REST contract of PropiedadHorizonta: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_PropiedadHorizonta
    {
        /// <summary>
        /// ids arrives as raw text from the query string, and the contract neither splits nor
        /// checks it, so its format is whatever the implementation parses. On a GET there is no
        /// body, so WrappedRequest changes nothing here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHCojuntosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Conjuntos_NoRef> PHCojuntosGet(string ids);

        /// <summary>
        /// Same shape as PHCojuntosGet: ids is passed through as text and the result is a bare JSON
        /// array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Inmuebles_NoRef> PHInmueblesGet(string ids);

        /// <summary>
        /// Same shape as PHCojuntosGet, returning PH_Tipos_NoRef items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHTiposGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Tipos_NoRef> PHTiposGet(string ids);

        /// <summary>
        /// The template has no query variables, so only the bare path matches, and the int comes
        /// back as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHTiposMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int PHTiposMaxima();

        /// <summary>
        /// With Bare, the JSON body must be the PH_Conjuntos_NoRef object itself, not an object
        /// holding a member named con. Bare allows only one body parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PHConjuntosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHConjuntosSaveChanges_CREATE(PH_Conjuntos_NoRef con);

        /// <summary>
        /// This operation shares its route with CREATE and DELETE. WCF dispatches on HTTP method
        /// plus template, so the three stay distinct only while their methods differ. Renaming one
        /// template splits the trio across two routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PHConjuntosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHConjuntosSaveChanges_UPDATE(PH_Conjuntos_NoRef con);

        /// <summary>
        /// The whole entity goes in the DELETE body; no id appears in the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PHConjuntosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHConjuntosSaveChanges_DELETE(PH_Conjuntos_NoRef con);

        /// <summary>
        /// POST/PUT/DELETE trio on PHInmueblesSaveChanges, each taking the bare PH_Inmuebles_NoRef
        /// as the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PHInmueblesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesSaveChanges_CREATE(PH_Inmuebles_NoRef inm);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PHInmueblesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesSaveChanges_UPDATE(PH_Inmuebles_NoRef inm);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PHInmueblesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesSaveChanges_DELETE(PH_Inmuebles_NoRef inm);

        /// <summary>
        /// POST/PUT/DELETE trio on PHTiposSaveChanges, each taking the bare PH_Tipos_NoRef as the
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PHTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHTiposSaveChanges_CREATE(PH_Tipos_NoRef tipo);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PHTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHTiposSaveChanges_UPDATE(PH_Tipos_NoRef tipo);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PHTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHTiposSaveChanges_DELETE(PH_Tipos_NoRef tipo);

        /// <summary>
        /// IdTipo is an int. A value such as IdTipo=abc fails WCF's query-string conversion before
        /// the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHTiposDuplicada?IdTipo={IdTipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHTiposDuplicada(int IdTipo);

        /// <summary>
        /// A parameterless GET that returns EntidadBaseUI rows rather than full PH_Tipos_NoRef
        /// entities.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHTiposFillsCombos();

        /// <summary>
        /// The route keeps the PHCojuntos spelling of PHCojuntosGet, and clients must use it
        /// exactly.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHCojuntosFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHCojuntosFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHTiposFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Tipos_NoRef> PHTiposFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// The same binding rules as PHTiposFind apply, with administrador and NomConjunto as the
        /// text filters.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHConjuntosFind?todos={todos}&administrador={administrador}&NomConjunto={NomConjunto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Conjuntos_NoRef> PHConjuntosFind(bool todos, string administrador, string NomConjunto);

        /// <summary>
        /// Five query variables. conjunto is typed string, so no numeric conversion happens in WCF,
        /// and any text reaches the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesFind?todos={todos}&conjunto={conjunto}&matricula={matricula}&Propietario={Propietario}&Inquilino={Inquilino}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Inmuebles_NoRef> PHInmueblesFind(bool todos, string conjunto, string matricula, string Propietario, string Inquilino);

        /// <summary>
        /// Because this POST is WrappedRequest, the body is an object whose members are named after
        /// the parameters, e.g. {"para":{...},"delete":true}. The C# default of delete applies only
        /// to direct .NET callers of the interface.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InmueblesParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InmueblesParametrosRecursosSaveChanges(PH_Inmuebles_DocRecursos_NoRef para, bool delete = false);

        /// <summary>
        /// Reads the inquilinos of one inmueble as EntidadBaseUI rows. PHPropietarioSelect returns
        /// full PH_Inmuebles_Propietarios_NoRef entities instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInquilinosSelect?IdInmueble={IdInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHInquilinosSelect(int IdInmueble);

        /// <summary>
        /// Reads the propietarios of one inmueble as full link entities, which can then be sent to
        /// the PHInmueblesPropietariosSaveChanges trio.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHPropietarioSelect?IdInmueble={IdInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PH_Inmuebles_Propietarios_NoRef> PHPropietarioSelect(int IdInmueble);

        /// <summary>
        /// The whole inquilino set travels as one query-string value, so it must be URL-encoded and
        /// stays bounded by URL length limits. The contract does not fix how the items are
        /// separated.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInquilinosUpdate?IdInmueble={IdInmueble}&Inquilinos={Inquilinos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHInquilinosUpdate(int IdInmueble, string Inquilinos);

        /// <summary>
        /// Same shape as PHInquilinosUpdate, carrying propietarios.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHPropietariosUpdate?IdInmueble={IdInmueble}&Propietarios={Propietarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHPropietariosUpdate(int IdInmueble, string Propietarios);

        /// <summary>
        /// POST/PUT/DELETE trio on one route for the inmueble-propietario link entity, sent bare as
        /// the JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PHInmueblesPropietariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesPropietariosSaveChanges_CREATE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PHInmueblesPropietariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesPropietariosSaveChanges_UPDATE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PHInmueblesPropietariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PHInmueblesPropietariosSaveChanges_DELETE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios);

        /// <summary>
        /// Two int query variables. Both must convert, or the request fails before the
        /// implementation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesPropietariosDuplicado?idPropietario={idPropietario}&idInmueble={idInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHInmueblesPropietariosDuplicado(int idPropietario, int idInmueble);

        /// <summary>
        /// Returns PHTercerosUI rows. The query key is IdInqilino, spelled as the parameter, and a
        /// request using another spelling does not bind it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesByInqFillsCombos?IdInqilino={IdInqilino}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PHTercerosUI> PHInmueblesByInqFillsCombos(int IdInqilino);

        /// <summary>
        /// Mirror of PHInmueblesByInqFillsCombos, keyed by IdPropietario.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesByPropFillsCombos?IdPropietario={IdPropietario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(int IdPropietario);

        /// <summary>
        /// Same shape as PHInquilinosSelect, for codeudores.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHCodeudorSelect?IdInmueble={IdInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHCodeudorSelect(int IdInmueble);

        /// <summary>
        /// Same single-string shape as PHInquilinosUpdate, carrying codeudores.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHCodeudoresUpdate?IdInmueble={IdInmueble}&Codeudores={Codeudores}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHCodeudoresUpdate(int IdInmueble, string Codeudores);

        /// <summary>
        /// fecha is a DateTime parsed from the query string by WCF, so its text must be a form that
        /// QueryStringConverter accepts. The query shape matches GenerarInmuebleProp.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarInmuebleInqi?idInmueble={idInmueble}&IdCliente={IdCliente}&fecha={fecha}&idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool GenerarInmuebleInqi(int idInmueble, int IdCliente, DateTime fecha, int idEncab);

        /// <summary>
        /// Parameterless GET returning EntidadBaseUI rows for inmuebles.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHInmueblesFillsCombos();

        /// <summary>
        /// Parameterless GET, separate from PHTiposFillsCombos, with its own route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHTiposViviFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PHTiposViviFillsCombos();

        /// <summary>
        /// A GET that takes only idInmueble and reports its outcome as a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PHInmueblesDeleteALL?idInmueble={idInmueble}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PHInmueblesDeleteALL(int idInmueble);

    }
}
