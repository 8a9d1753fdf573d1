/*
 * Declares the HTTP endpoints for companies: reads by id list, filtered finds, yes-or-no checks, a
 * highest-value query, combo feeds for companies, activities and tax lists, and the providers,
 * send types and special records of the FactElect and FeEspecial operations. Companies and
 * Empresas_FeEspeciales records each have create, update and delete calls that share one address
 * and are chosen by HTTP verb. Company saves answer with ModificacionUI_V2, while special-record
 * saves answer with a bare boolean. Two operations declare C# default values, which only code
 * calling the interface directly sees.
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
    /// REST contract of Empresas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Empresas
    {
        /// <summary>
        /// The return type is written out with its namespace, but it is the same Empresas_NoRef
        /// that the save calls take.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Empresas_NoRef> EmpresasGet(string ids);

        /// <summary>
        /// Create, update and delete share this address and the verb picks the method; with Bare,
        /// the JSON body is the Empresas_NoRef itself.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EmpresasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasSaveChanges_CREATE(Empresas_NoRef empresa);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EmpresasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasSaveChanges_UPDATE(Empresas_NoRef empresa);

        /// <summary>
        /// The company to remove must come as the JSON body of the DELETE request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EmpresasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasSaveChanges_DELETE(Empresas_NoRef empresa);

        /// <summary>
        /// idEmpresad must convert to an int, and the answer is a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresaDuplicada?idEmpresad={idEmpresad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EmpresaDuplicada(int idEmpresad);

        /// <summary>
        /// The String result is sent as a quoted JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresaRepresentanteContador?IdEmpresa={IdEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        String EmpresaRepresentanteContador(int IdEmpresa);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasFind?todos={todos}&nit={nit}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Empresas_NoRef> EmpresasFind(bool todos, string nit, string descripcion);

        /// <summary>
        /// Takes nothing and answers with a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int EmpresasMaxima();

        /// <summary>
        /// The = false default applies only to code calling the interface directly; over HTTP,
        /// esOcul is read from the query string, where it must convert from true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasFillsCombos?esOcul={esOcul}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EmpresasUI> EmpresasFillsCombos(bool esOcul = false);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasFillsCombosById?idEmpresa={idEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EmpresasUI> EmpresasFillsCombosById(int idEmpresa);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresaCondEspFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EmpresaCondEspFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasFactElectProve", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EmpresasFactElectProve();

        /// <summary>
        /// As with esOcul, the "0" default serves only direct callers, and an HTTP request sets
        /// idTipoResol from the query; idProveedor must convert to an int, and the result uses
        /// CombosUI rather than EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasFactElectEnvio?idProveedor={idProveedor}&idTipoResol={idTipoResol}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> EmpresasFactElectEnvio(int idProveedor, string idTipoResol = "0");

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FacturacionElectronica_TipoEnvioFind?todos={todos}&idTipoEnvio={idTipoEnvio}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio_NoRef> FacturacionElectronica_TipoEnvioFind(bool todos, string idTipoEnvio);

        /// <summary>
        /// Keyed by an int id, unlike the string ids of EmpresasGet, so a non-numeric value fails
        /// the request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Empresas_FeEspecialGet?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Empresas_FeEspeciales_NoRef> Empresas_FeEspecialGet(int id);

        /// <summary>
        /// The three special-record saves share this address and are chosen by verb; each answers
        /// with a bare JSON boolean rather than a ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Empresas_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Empresas_EspecialSaveChanges_CREATE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Empresas_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Empresas_EspecialSaveChanges_UPDATE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp);

        /// <summary>
        /// The special record to remove travels as the JSON body of the DELETE request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Empresas_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Empresas_EspecialSaveChanges_DELETE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp);

        /// <summary>
        /// A GET that returns nothing, so the response has no body and the caller learns only the
        /// HTTP status; both arguments stay text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasCalendarios?Permiso={Permiso}&Empresa={Empresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void PermisosAlertasCalendarios(string Permiso, string Empresa);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TipoRegimenFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> TipoRegimenFillsCombos();

        /// <summary>
        /// This feed and the next return CombosUI4 items, a shape distinct from the EntidadBaseUI
        /// and CombosUI of the neighbouring feeds.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ResponsabilidadFiscalFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI4> ResponsabilidadFiscalFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TipoTributoFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI4> TipoTributoFillsCombos();

        /// <summary>
        /// Takes no arguments and returns CombosUI items as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActividadesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> ActividadesFillsCombos();

        /// <summary>
        /// idActiv stays text, and disable must convert from true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActividadesFillsCombosById?idActiv={idActiv}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> ActividadesFillsCombosById(string idActiv, bool disable);

        /// <summary>
        /// Reached by GET with idActividad in the query string, it answers with a list of
        /// EntidadBaseUI rather than a save result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActividadesUpdate?idActividad={idActividad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ActividadesUpdate(string idActividad);

    }
}
