using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Auditorias
    {
        /// <summary>
        /// Takes the same filters as AuditoriaEncabezadosFind except opera and returns the same row
        /// type. Keep the two parameter lists aligned when adding a filter to either.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaEncabezadosMovContDelFind?todos={todos}&documentos={documentos}&empresa={empresa}&numDocumento={numDocumento}&idCliente1={idCliente1}&fechaini={fechaini}&fechafin={fechafin}&sucursal={sucursal}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> AuditoriaEncabezadosMovContDelFind(Boolean todos, String documentos, String empresa, String numDocumento, String idCliente1, String fechaini, String fechafin, String sucursal);

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaInventariosFind?todos={todos}&opera={opera}&IdInventario={IdInventario}&NomInventario={NomInventario}&CodInventario={CodInventario}&IdAgrup1={IdAgrup1}&IdAgrup2={IdAgrup2}&contabilidad={contabilidad}&tipoident={tipoident}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> AuditoriaInventariosFind(Boolean todos, String opera, String IdInventario, String NomInventario, String CodInventario, String IdAgrup1, String IdAgrup2, String contabilidad, String tipoident);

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

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaClientesProspectosFind?todos={todos}&opera={opera}&IdProspecto={IdProspecto}&Nombres={Nombres}&IdCiudad={IdCiudad}&IdEstado={IdEstado}&IdClienteConv={IdClienteConv}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Prospectos_NoRef> AuditoriaClientesProspectosFind(Boolean todos, String opera, String IdProspecto, String Nombres, String IdCiudad, String IdEstado, String IdClienteConv);

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaAutomotoresFind?todos={todos}&opera={opera}&placa={placa}&chasis={chasis}&motor={motor}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_NoRef> AuditoriaAutomotoresFind(Boolean todos, String opera, String placa, String chasis, String motor);

        /// <summary>
        /// The operation name and route contain the spelling "Manteniminetos". Clients call this
        /// exact path, so correcting the spelling changes the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaManteniminetosRegistrosFind?todos={todos}&opera={opera}&idAuto={idAuto}&tipoMant={tipoMant}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Mantenimientos_Registros_NoRef> AuditoriaManteniminetosRegistrosFind(Boolean todos, String opera, String idAuto, String tipoMant);

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaTicketsFind?todos={todos}&opera={opera}&IdTicket={IdTicket}&Codigo={Codigo}&IdCliente={IdCliente}&IdEstado={IdEstado}&IdResponsable={IdResponsable}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tickets_NoRef> AuditoriaTicketsFind(Boolean todos, String opera, String IdTicket, String Codigo, String IdCliente, String IdEstado, String IdResponsable);

        /// <summary>
        /// POST, PUT and DELETE share one UriTemplate, so the HTTP verb alone decides whether the
        /// entry is created, updated or deleted. Changing any one template or method splits that
        /// routing.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "POST",
                UriTemplate = "AuditEmailsSaveChanges",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Bare)]
        Int32 AuditEmailsSaveChanges_CREATE(Audit_Emails_NoRef AuditEmail);

        [OperationContract]
        [WebInvoke(
                Method = "PUT",
                UriTemplate = "AuditEmailsSaveChanges",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Bare)]
        Int32 AuditEmailsSaveChanges_UPDATE(Audit_Emails_NoRef AuditEmail);

        /// <summary>
        /// DELETE here carries a JSON body, not an id in the URI, so clients must send the whole
        /// entry with the request.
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
        /// Both keys are required to select the e-mail audit rows. Either one missing from the
        /// query string binds as 0.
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
        /// This is declared as GET although it triggers an update. Intermediaries or browsers may
        /// repeat or cache GET requests, so the operation can run more than once per client action.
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
