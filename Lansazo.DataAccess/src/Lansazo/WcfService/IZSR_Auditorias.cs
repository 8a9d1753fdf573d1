/*
 * Declares the REST contract for the audit lookups of the WCF service. Each operation maps an HTTP
 * GET path with query variables onto a method. WCF binds every {name} in the UriTemplate to the
 * parameter of the same name and converts the text to that parameter's type. Replies are JSON, and
 * because a GET carries no body, WrappedRequest leaves the response bare, so clients receive the
 * returned array itself. Since the interface is partial, operations declared in its other parts
 * join this same contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The contract is exposed under the name ILansazoServiceRest rather than the interface name,
    /// so clients and generated metadata see that name. Renaming it breaks existing clients even if
    /// the interface name stays the same.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Auditorias
    {

        /// <summary>
        /// IdEncab arrives as query text and is converted to Int32 before the call. Text that does
        /// not parse fails the request, and leaving the variable out of the URL passes 0. The
        /// returned IEnumerable is enumerated by the serializer after the method returns, so errors
        /// in a deferred query surface during serialization, not inside the method.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosGet?IdEncab={IdEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Encabezados_NoRef> AuditoriaEncabezadosGet(Int32 IdEncab);

        /// <summary>
        /// IdEncabs stays a string, so WCF does no conversion and any structure inside the value is
        /// parsed by the implementation. The result is a List, not a lazy sequence.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosGetCast?IdEncabs={IdEncabs}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_NoRef> AuditoriaEncabezadosGetCast(string IdEncabs);

        /// <summary>
        /// Uses the same Int32 binding as AuditoriaEncabezadosGet. It returns a materialized List,
        /// so the JSON array holds exactly what the list held when the method returned.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosMovGetCast?IdEncab={IdEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_Mov_NoRef> AuditoriaEncabezadosMovGetCast(Int32 IdEncab);

        /// <summary>
        /// Cont counterpart of AuditoriaEncabezadosMovGetCast. It takes the same single Int32
        /// IdEncab and returns a List.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosContGetCast?IdEncab={IdEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_Cont_NoRef> AuditoriaEncabezadosContGetCast(Int32 IdEncab);

        /// <summary>
        /// Looks up Mov rows by the same Int32 IdEncab. It returns the VEncabezadosMov_NoRef view
        /// type rather than an Audit_ type.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosMovFind?IdEncab={IdEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosMov_NoRef> AuditoriaEncabezadosMovFind(Int32 IdEncab);

        /// <summary>
        /// Both ids are strings, so a malformed id reaches the implementation unconverted. The C#
        /// default of null is not part of the WCF contract: IdEncab is null when the client omits
        /// it because a missing query variable binds to the type's default. Renaming either
        /// parameter breaks existing URLs, since template names must match parameter names.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosMovGet?IdEncabMov={IdEncabMov}&IdEncab={IdEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Encabezados_Mov_NoRef> AuditoriaEncabezadosMovGet(String IdEncabMov, String IdEncab = null);

        /// <summary>
        /// Cont counterpart of AuditoriaEncabezadosMovFind, taking the same Int32 IdEncab.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosContFind?IdEncab={IdEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosCont_NoRef> AuditoriaEncabezadosContFind(Int32 IdEncab);

        /// <summary>
        /// Cont counterpart of AuditoriaEncabezadosMovGet: both ids are strings, and IdEncab is
        /// null when left out of the query.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosContGet?IdEncabCont={IdEncabCont}&IdEncab={IdEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Encabezados_Cont_NoRef> AuditoriaEncabezadosContGet(String IdEncabCont, String IdEncab = null);

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosFind?todos={todos}&opera={opera}&documentos={documentos}&empresa={empresa}&numDocumento={numDocumento}&idCliente1={idCliente1}&fechaini={fechaini}&fechafin={fechafin}&sucursal={sucursal}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> AuditoriaEncabezadosFind(Boolean todos, String opera, String documentos, String empresa, String numDocumento, String idCliente1, String fechaini, String fechafin, String sucursal);

        /// <summary>
        /// Takes the filters of AuditoriaEncabezadosFind without opera and returns the same
        /// VEncabezados_NoRef type, so a client can read both replies with one row type.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosMovContDelFind?todos={todos}&documentos={documentos}&empresa={empresa}&numDocumento={numDocumento}&idCliente1={idCliente1}&fechaini={fechaini}&fechafin={fechafin}&sucursal={sucursal}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> AuditoriaEncabezadosMovContDelFind(Boolean todos, String documentos, String empresa, String numDocumento, String idCliente1, String fechaini, String fechafin, String sucursal);

        /// <summary>
        /// Fixed path with no query variables and no parameters, so every call reaches the method
        /// with identical input.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "NominaTiemposFillCombos",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaTiemposFillCombos();

        /// <summary>
        /// Binds IdInv as Int32, with the same conversion and omission rules as
        /// AuditoriaEncabezadosGet.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaProductosGet?IdInv={IdInv}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Inventarios_NoRef> AuditoriaProductosGet(Int32 IdInv);

        /// <summary>
        /// Binds IdProspecto as Int32 but returns a List, so the reply is fully built before
        /// serialization.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaClientesProspectosGet?IdProspecto={IdProspecto}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Audit_ClientesProspectos_NoRef> AuditoriaClientesProspectosGet(Int32 IdProspecto);

        /// <summary>
        /// The query name is Idcuent, which differs from IdCuenta in AuditoriaCuentasFind. Clients
        /// must use each operation's own spelling.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaCuentasGet?Idcuent={Idcuent}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Cuentas_NoRef> AuditoriaCuentasGet(Int32 Idcuent);

        /// <summary>
        /// Binds IdCli as Int32. Text that does not parse fails the request before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaClientesGet?IdCli={IdCli}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Clientes_NoRef> AuditoriaClientesGet(Int32 IdCli);

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaClientesFind?todos={todos}&opera={opera}&IdCliente={IdCliente}&IdTipoRegimen={IdTipoRegimen}&IdTipoIdent={IdTipoIdent}&IdCiudad={IdCiudad}&Identificacion={Identificacion}&Nombre={Nombre}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_NoRef> AuditoriaClientesFind(Boolean todos, String opera, String IdCliente, String IdTipoRegimen, String IdTipoIdent, String IdCiudad, String Identificacion, String Nombre);

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaCuentasFind?todos={todos}&opera={opera}&IdCuenta={IdCuenta}&IdGrupoCuenta={IdGrupoCuenta}&IdCuentaTipo={IdCuentaTipo}&IdClasif={IdClasif}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_NoRef> AuditoriaCuentasFind(Boolean todos, String opera, String IdCuenta, String IdGrupoCuenta, String IdCuentaTipo, String IdClasif);

        /// <summary>
        /// Same filter pattern as AuditoriaClientesFind, with five string filters. It returns a
        /// List rather than a lazy sequence.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaClientesProspectosFind?todos={todos}&opera={opera}&IdProspecto={IdProspecto}&Nombres={Nombres}&IdCiudad={IdCiudad}&IdEstado={IdEstado}&IdClienteConv={IdClienteConv}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Prospectos_NoRef> AuditoriaClientesProspectosFind(Boolean todos, String opera, String IdProspecto, String Nombres, String IdCiudad, String IdEstado, String IdClienteConv);

        /// <summary>
        /// Unlike the other Get operations, IdAuto is a String, so any text in the query reaches
        /// the implementation unconverted.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaAutomotoresGet?IdAuto={IdAuto}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Automotores_NoRef> AuditoriaAutomotoresGet(String IdAuto);

        /// <summary>
        /// The path keeps its underscore, and MantReg is converted to Int32, so clients must
        /// request exactly this path with a numeric value.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaMantenimientos_RegistrosGet?MantReg={MantReg}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Audit_Mantenimientos_Registros_NoRef> AuditoriaMantenimientos_RegistrosGet(Int32 MantReg);

        /// <summary>
        /// Binds IdTicket as Int32 and returns a List, so the whole result is built before the JSON
        /// reply is written.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaTicketsGet?IdTicket={IdTicket}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Audit_Tickets_NoRef> AuditoriaTicketsGet(Int32 IdTicket);

    }
}
