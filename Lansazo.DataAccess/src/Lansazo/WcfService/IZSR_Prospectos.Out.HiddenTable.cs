/*
 * Extends IZSR_Prospectos with operations for seguimientos, the Especial record, producto
 * catalogue entries and the productos and medios combos. This declaration has no ServiceContract
 * attribute of its own. C# merges partial declarations, so the attribute on IZSR_Prospectos in
 * IZSR_Prospectos.cs, with Name ILansazoServiceRest, covers these operations too. The producto
 * catalogue is split: Get, SaveChanges, Duplicada, Maxima, Find and FillsCombos are here, while
 * the Comp variant sits with medios and estados in IZSR_Prospectos.cs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_Prospectos
    {
        /// <summary>
        /// ids is raw query-string text, passed through unparsed, and the result is a bare JSON
        /// array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosSeguimGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Prospectos_Seguim_NoRef> ProspectosSeguimGet(string ids);

        /// <summary>
        /// Unlike most SaveChanges trios here, this one returns an int. Body style is Bare, so the
        /// body is the Clientes_Prospectos_Seguim_NoRef itself.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Prospectos_seguimSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Prospectos_seguimSaveChanges_CREATE(Clientes_Prospectos_Seguim_NoRef SegPros);

        /// <summary>
        /// Shares the Prospectos_seguimSaveChanges route with CREATE and DELETE, told apart only by
        /// HTTP method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Prospectos_seguimSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Prospectos_seguimSaveChanges_UPDATE(Clientes_Prospectos_Seguim_NoRef SegPros);

        /// <summary>
        /// The whole seguimiento goes in the DELETE body, with no id in the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Prospectos_seguimSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Prospectos_seguimSaveChanges_DELETE(Clientes_Prospectos_Seguim_NoRef SegPros);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosSeguimFind?todos={todos}&idPros={idPros}&idEnc={idEnc}&fechaini={fechaini}&fechafin={fechafin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Prospectos_Seguim_NoRef> ProspectosSeguimFind(bool todos, string idPros, string idEnc, string fechaini, string fechafin);

        /// <summary>
        /// Declared as List rather than IEnumerable, but both serialize to the same JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosProductosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> ProspectosProductosFillCombos();

        /// <summary>
        /// Parameterless GET, same List shape as ProspectosProductosFillCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosMediosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> ProspectosMediosFillCombos();

        /// <summary>
        /// pros is an int. A non-numeric value fails conversion in WCF before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosDeleteALL?pros={pros}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ProspectosDeleteALL(int pros);

        /// <summary>
        /// The query key is idpros, typed string and passed through unparsed.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VProspectosGet?idpros={idpros}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VProspectos_NoRef> VProspectosGet(string idpros);

        /// <summary>
        /// Returns a bool, unlike the _V2 trios below, and takes the bare
        /// Clientes_Prospectos_Especial_NoRef as the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Prospectos_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Prospectos_EspecialSaveChanges_CREATE(Clientes_Prospectos_Especial_NoRef pro);

        /// <summary>
        /// Shares the Prospectos_EspecialSaveChanges route with CREATE and DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Prospectos_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Prospectos_EspecialSaveChanges_UPDATE(Clientes_Prospectos_Especial_NoRef pro);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Prospectos_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Prospectos_EspecialSaveChanges_DELETE(Clientes_Prospectos_Especial_NoRef pro);

        /// <summary>
        /// Returns a single object, not a collection. The query key is idprop and must convert to
        /// int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Prospectos_EspecialGet?idprop={idprop}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Clientes_Prospectos_Especial_NoRef Prospectos_EspecialGet(int idprop);

        /// <summary>
        /// ids is text passed through unparsed. The result is a bare array of producto entries.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Prospectos_Productos_NoRef> ClientesProspectosProductosGet(string ids);

        /// <summary>
        /// Returns ModificacionUI_V2. The body is the bare Clientes_Prospectos_Productos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesProspectosProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosProductosSaveChanges_CREATE(Clientes_Prospectos_Productos_NoRef ClienteProspectosProductos);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesProspectosProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosProductosSaveChanges_UPDATE(Clientes_Prospectos_Productos_NoRef ClienteProspectosProductos);

        /// <summary>
        /// DELETE on the same route as CREATE and UPDATE, with the whole entity in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesProspectosProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesProspectosProductosSaveChanges_DELETE(Clientes_Prospectos_Productos_NoRef ClienteProspectosProductos);

        /// <summary>
        /// ProsProd must convert to int before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosDuplicada?ProsProd={ProsProd}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesProspectosProductosDuplicada(int ProsProd);

        /// <summary>
        /// The template has no query variables. The int comes back as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesProspectosProductosMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Prospectos_Productos_NoRef> ClientesProspectosProductosFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Separate route from ProspectosProductosFillCombos, which returns a List of the same
        /// element type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesProspectosProductosFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesProspectosProductosFillsCombos();
    }
}
