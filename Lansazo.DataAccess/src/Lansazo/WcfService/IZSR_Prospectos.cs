/*
 * Declares the catalogue operations for producto Comp, medios and estados, and the prospecto
 * operations themselves. Because this declaration carries the ServiceContract attribute, the
 * operations in IZSR_Prospectos.Out.HiddenTable.cs publish under the same contract name. Each
 * catalogue repeats one pattern: a CREATE/UPDATE/DELETE trio on one route returning
 * ModificacionUI_V2, a Duplicada check by int, a Maxima or Maximo count, a Find over codigo and
 * descripcion, a FillsCombos list and a Get by ids. FechaMaximaSeguimientoPros and ProspectosFind
 * take the same eleven query variables, so a client can send one filter set to both.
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
    /// REST contract of Prospectos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Prospectos
    {
        /// <summary>
        /// Bare body, so the JSON is the Clientes_Prospectos_Productos_Comp_NoRef itself.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesProspectosProductosCompSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_CREATE(Clientes_Prospectos_Productos_Comp_NoRef ClienteProspectosProductosComp);

        /// <summary>
        /// Shares the ClientesProspectosProductosCompSaveChanges route with CREATE and DELETE. WCF
        /// picks among them by HTTP method alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesProspectosProductosCompSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_UPDATE(Clientes_Prospectos_Productos_Comp_NoRef ClienteProspectosProductosComp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesProspectosProductosCompSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_DELETE(Clientes_Prospectos_Productos_Comp_NoRef ClienteProspectosProductosComp);

        /// <summary>
        /// ProsProdComp must convert to int, or the request fails before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosCompDuplicada?ProsProdComp={ProsProdComp}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesProspectosProductosCompDuplicada(int ProsProdComp);

        /// <summary>
        /// The template has no query variables, so only the bare path matches.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosCompMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesProspectosProductosCompMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosCompFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Prospectos_Productos_Comp_NoRef> ClientesProspectosProductosCompFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosCompFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesProspectosProductosCompFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FechaMaximaSeguimientoPros?todos={todos}&nombre={nombre}&ciudad={ciudad}&idEstado={idEstado}&idVendedor={idVendedor}&idUsuario={idUsuario}&fechaini={fechaini}&fechafin={fechafin}&EsSinseg={EsSinseg}&fechaIniSeg={fechaIniSeg}&fechaFinSeg={fechaFinSeg}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.Dictionary<int, DateTime?> FechaMaximaSeguimientoPros(bool todos, string nombre, string ciudad, string idEstado, string idVendedor, string idUsuario, string fechaini, string fechafin, bool EsSinseg, string fechaIniSeg, string fechaFinSeg);

        /// <summary>
        /// ids is raw query-string text, passed through unparsed.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosMediosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.IEnumerable<Clientes_Prospectos_Medios_NoRef> ClientesProspectosMediosGet(string ids);

        /// <summary>
        /// Bare body holding the Clientes_Prospectos_Medios_NoRef, on a route shared with UPDATE
        /// and DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesProspectosMediosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosMediosSaveChanges_CREATE(Clientes_Prospectos_Medios_NoRef ClienteProspectosMedios);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesProspectosMediosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosMediosSaveChanges_UPDATE(Clientes_Prospectos_Medios_NoRef ClienteProspectosMedios);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesProspectosMediosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosMediosSaveChanges_DELETE(Clientes_Prospectos_Medios_NoRef ClienteProspectosMedios);

        /// <summary>
        /// ProsMed must convert to int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosMediosDuplicada?ProsMed={ProsMed}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesProspectosMediosDuplicada(int ProsMed);

        /// <summary>
        /// The route ends in Maximo, not Maxima, and clients must match it exactly.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosMediosMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesProspectosMediosMaximo();

        /// <summary>
        /// The same filter shape and null and false defaults as the other catalogue Finds.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosMediosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.IEnumerable<Clientes_Prospectos_Medios_NoRef> ClientesProspectosMediosFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Parameterless GET returning EntidadBaseUI rows for medios.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosMediosFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.IEnumerable<EntidadBaseUI> ClientesProspectosMediosFillsCombos();

        /// <summary>
        /// ids is text passed through unparsed. The result is a bare array of estados.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosEstadosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.IEnumerable<Clientes_Prospectos_Estados_NoRef> ClientesProspectosEstadosGet(string ids);

        /// <summary>
        /// Bare body holding the Clientes_Prospectos_Estados_NoRef, on a route shared with UPDATE
        /// and DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesProspectosEstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_CREATE(Clientes_Prospectos_Estados_NoRef ClienteProspectosEstados);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesProspectosEstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_UPDATE(Clientes_Prospectos_Estados_NoRef ClienteProspectosEstados);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesProspectosEstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_DELETE(Clientes_Prospectos_Estados_NoRef ClienteProspectosEstados);

        /// <summary>
        /// The route is ClientesProspectosEstadoDuplicada, without the s of its sibling routes.
        /// ProsEst must convert to int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosEstadoDuplicada?ProsEst={ProsEst}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesProspectosEstadoDuplicada(int ProsEst);

        /// <summary>
        /// Like ClientesProspectosMediosMaximo, the route ends in Maximo.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosEstadosMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesProspectosEstadosMaximo();

        /// <summary>
        /// The same filter shape as the other catalogue Finds.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosEstadosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.IEnumerable<Clientes_Prospectos_Estados_NoRef> ClientesProspectosEstadosFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Separate route from ProspectosEstadosFillCombos, which uses FillCombos without the s and
        /// takes no parameters either.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosEstadosFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.IEnumerable<EntidadBaseUI> ClientesProspectosEstadosFillsCombos();

        /// <summary>
        /// The Get for the Comp catalogue sits here, after the estados operations. ids is passed
        /// through as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosCompGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.IEnumerable<Clientes_Prospectos_Productos_Comp_NoRef> ClientesProspectosProductosCompGet(string ids);

        /// <summary>
        /// idUsuario is typed string, so no numeric conversion happens in WCF.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosFillsCombos?idUsuario={idUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ProspectosFillsCombos(string idUsuario);

        /// <summary>
        /// Parameterless GET returning EntidadBaseUI rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosEstadosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ProspectosEstadosFillCombos();

        /// <summary>
        /// Returns ModificacionUI rather than the ModificacionUI_V2 used by the catalogue trios.
        /// Body style is Bare.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProspectosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI ProspectosSaveChanges_CREATE(Clientes_Prospectos_NoRef prospecto);

        /// <summary>
        /// Shares the ProspectosSaveChanges route with CREATE and DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProspectosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI ProspectosSaveChanges_UPDATE(Clientes_Prospectos_NoRef prospecto);

        /// <summary>
        /// The whole prospecto goes in the DELETE body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProspectosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI ProspectosSaveChanges_DELETE(Clientes_Prospectos_NoRef prospecto);

        /// <summary>
        /// EsSinseg is a string here but a bool in FechaMaximaSeguimientoPros: EsSinseg=true binds
        /// in both, while EsSinseg=1 binds only here. Each Tuple is written by WCF's JSON
        /// serializer through its fields, as m_Item1 and m_Item2, not Item1 and Item2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosFind?todos={todos}&nombre={nombre}&ciudad={ciudad}&idEstado={idEstado}&idVendedor={idVendedor}&idUsuario={idUsuario}&fechaini={fechaini}&fechafin={fechafin}&EsSinseg={EsSinseg}&fechaIniSeg={fechaIniSeg}&fechaFinSeg={fechaFinSeg}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<Clientes_Prospectos_NoRef, DateTime?>> ProspectosFind(bool todos, string nombre, string ciudad, string idEstado, string idVendedor, string idUsuario, string fechaini, string fechafin, string EsSinseg, string fechaIniSeg, string fechaFinSeg);

        /// <summary>
        /// Both ids and idUsuario are strings and pass through unparsed. An omitted idUsuario binds
        /// as null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosGet?ids={ids}&idUsuario={idUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Prospectos_NoRef> ProspectosGet(string ids, string idUsuario);

    }
}
