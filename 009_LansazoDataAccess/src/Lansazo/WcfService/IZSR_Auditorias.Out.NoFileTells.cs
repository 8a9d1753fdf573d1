using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (issue 18's REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it), or another version's columns that no model row holds; the WcfService csproj names each.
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
    }
}
