/*
 * Declares operations of the EmpresasResolucionFacturacion REST contract. C# merges this partial
 * interface with the declaration in IZSR_EmpresasResolucionFacturacion.cs that carries
 * [ServiceContract(Name = "ILansazoServiceRest")], so these operations are published under that
 * contract. Operations that take plain values are GETs, and WCF binds each query-string variable
 * to the parameter of the same name. The three save operations share one URI, take the record as
 * the whole JSON body, and WCF picks among them by HTTP verb alone.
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
    public partial interface IZSR_EmpresasResolucionFacturacion
    {
        /// <summary>
        /// This is a GET, so both arguments come only from the query string and there is no body.
        /// idEmpresa is a string here, while EmpresasResolucionGet takes the company id as an int,
        /// so WCF does no numeric check on this value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresaResolucionDeleteALL?idResolFac={idResolFac}&idEmpresa={idEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EmpresaResolucionDeleteALL(int idResolFac, string idEmpresa);

        /// <summary>
        /// With a bare body style, the request body is the Empresas_ResolucionesFacturacion_NoRef
        /// itself in JSON, not an object with an emp member. POST, PUT and DELETE on
        /// EmpresasResolucionSaveChanges reach _CREATE, _UPDATE and _DELETE, so a client sends the
        /// record as the body even for DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EmpresasResolucionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EmpresasResolucionSaveChanges_CREATE(Empresas_ResolucionesFacturacion_NoRef emp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EmpresasResolucionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EmpresasResolucionSaveChanges_UPDATE(Empresas_ResolucionesFacturacion_NoRef emp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EmpresasResolucionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EmpresasResolucionSaveChanges_DELETE(Empresas_ResolucionesFacturacion_NoRef emp);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosResolSelect?idResol={idResol}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> UsuariosResolSelect(int idResol);

        /// <summary>
        /// WCF parses idResol as an int and esDeleteRol as a bool from the query text before the
        /// call. If either variable is left out, WCF passes the type's default (0 or false).
        /// usuarios arrives as raw text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosResolUpdate?idResol={idResol}&usuarios={usuarios}&esDeleteRol={esDeleteRol}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuariosResolUpdate(int idResol, string usuarios, bool esDeleteRol);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasResolucionGet?idEmpresa={idEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Empresas_ResolucionesFacturacion_NoRef> EmpresasResolucionGet(int idEmpresa);

        /// <summary>
        /// Unlike the other reads here, this returns the Empresas_ResolucionesFacturacion type
        /// rather than a _NoRef type, so the JSON takes the shape of that type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasResolucionValidarExistencia?IdDoc={IdDoc}&IdEmp={IdEmp}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Empresas_ResolucionesFacturacion EmpresasResolucionValidarExistencia(int IdDoc, int IdEmp);
    }
}
