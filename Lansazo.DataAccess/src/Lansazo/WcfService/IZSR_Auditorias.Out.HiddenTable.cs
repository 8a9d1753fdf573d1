/*
 * Declares part of the auditing REST contract. It covers a GET search over tickets, a create,
 * update and delete trio for audit e-mail records, a GET for those records by code and interface,
 * and a parameterless GET that reports its result as a bool. Unlike the wrapped alert-permission
 * trio, the e-mail trio takes its record as a bare JSON body and answers with a bare integer.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_Auditorias
    {
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaTicketsFind?todos={todos}&opera={opera}&IdTicket={IdTicket}&Codigo={Codigo}&IdCliente={IdCliente}&IdEstado={IdEstado}&IdResponsable={IdResponsable}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tickets_NoRef> AuditoriaTicketsFind(Boolean todos, String opera, String IdTicket, String Codigo, String IdCliente, String IdEstado, String IdResponsable);

        /// <summary>
        /// With the Bare body style, the JSON body is the Audit_Emails_NoRef object itself, not
        /// wrapped in a member named AuditEmail. The Int32 result is written as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "POST",
                UriTemplate = "AuditEmailsSaveChanges",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Bare)]
        Int32 AuditEmailsSaveChanges_CREATE(Audit_Emails_NoRef AuditEmail);

        /// <summary>
        /// This shares the route of the POST form, and only the PUT verb selects it.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "PUT",
                UriTemplate = "AuditEmailsSaveChanges",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Bare)]
        Int32 AuditEmailsSaveChanges_UPDATE(Audit_Emails_NoRef AuditEmail);

        /// <summary>
        /// The DELETE verb selects this on the same route, and the record is sent as a bare JSON
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "DELETE",
                UriTemplate = "AuditEmailsSaveChanges",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Bare)]
        Int32 AuditEmailsSaveChanges_DELETE(Audit_Emails_NoRef AuditEmail);

        /// <summary>
        /// Both arguments must parse as integers from the query string, or the request fails before
        /// the implementation runs. The sequence is written out as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEmailsGet?IdCodigo={IdCodigo}&IdInterface={IdInterface}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Emails_NoRef> AuditoriaEmailsGet(Int32 IdCodigo, Int32 IdInterface);

        /// <summary>
        /// This is a GET with no arguments that returns true or false as a bare JSON value.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaUpdate",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool AuditoriaUpdate();
    }
}
