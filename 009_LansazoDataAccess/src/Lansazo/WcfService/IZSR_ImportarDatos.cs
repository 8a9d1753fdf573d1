using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Interfaz que contiene los métodos del servicio LansazoService
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_ImportarDatos
    {
        /// <summary>
        /// Select Encabezado del documento segun los valores del arreglo flNew
        /// </summary>
        /// <param name="IdEmpresa">Request IdEmpresa</param>
        /// <param name="IdDoc">Request IdDoc</param>
        /// <param name="NumDoc">Request NumDoc</param>
        /// <param name="Prefijo">Request Prefijo</param>
        /// <param name="FechaNew">Request FechaNew</param>
        /// <returns>Select Encabezado</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "SelectEncabezadoFecha?IdEmpresa={IdEmpresa}&IdDoc={IdDoc}&NumDoc={NumDoc}&Prefijo={Prefijo}&FechaNew={FechaNew}", Method = "GET"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Nullable<DateTime> SelectEncabezadoFecha(int IdEmpresa, int IdDoc, int NumDoc, string Prefijo, DateTime FechaNew);

        /// <summary>
        /// Carga Encabezado Doc.
        /// </summary>
        /// <param name="liEnc">Request liEnc</param>
        /// <param name="arreglo">Request arreglo Encabezado</param>
        /// <returns>Encabezados_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarEncabezados", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_NoRef> ImportarEncabezados(List<Encabezados_NoRef> liEnc, string arreglo);

        /// <summary>
        /// Valida si el documento es una factura y si tiene factura electronica
        /// </summary>
        /// <param name="encImp">Request encImp</param>
        /// <returns>True or False</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "EncabezadoImport_ValidateFactElec", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadoImport_ValidateFactElec(Encabezados_NoRef encImp);

        /// <summary>
        /// Carga Encabezado Contable.
        /// </summary>
        /// <param name="liEncCont">Request List Encabezados_Cont_NoRef</param>
        /// <param name="arreglo">Request arreglo Encabezado Contable</param>
        /// <returns>Encabezados_Cont_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarEncabezadosContables", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_Cont_NoRef> ImportarEncabezadosContables(List<Encabezados_Cont_NoRef> liEncCont, string arreglo);

        /// <summary>
        /// Carga Encabezado Movimiento IVA.
        /// </summary>
        /// <param name="liEncMov">Request List Encabezados_Mov_NoRef</param>
        /// <param name="arreglo">Request arreglo Encabezado Movimiento</param>
        /// <returns>Encabezados_Mov_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarEncabezadosMovimientos", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_Mov_NoRef> ImportarEncabezadosMovimientos(List<Encabezados_Mov_NoRef> liEncMov, string arreglo);

        /// <summary>
        /// Carga Encabezado Movimiento Especial.
        /// </summary>
        /// <param name="liEncMovEsp">Request List Encabezados_MovEspecial_NoRef</param>
        /// <param name="liEncMov">Request List Encabezados_Mov_NoRef</param>
        /// <returns>Encabezados_MovEspecial_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarEncMovEspeciales", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_MovEspecial_NoRef> ImportarEncMovEspeciales(List<Encabezados_MovEspecial_NoRef> liEncMovEsp, List<Encabezados_Mov_NoRef> liEncMov);

        /// <summary>
        /// Importar clientes.
        /// </summary>
        /// <param name="liCli">Request List Clientes_NoRef</param>
        /// <param name="arreglo">Request arreglo Clientes</param>
        /// <returns>Clientes_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarClientes", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_NoRef> ImportarClientes(List<Clientes_NoRef> liCli, string arreglo);

        /// <summary>
        /// Importar Clientes Direcciones.
        /// </summary>
        /// <param name="liCliDir">Request List Clientes_Direcciones_NoRef</param>
        /// <param name="arreglo">Request arreglo Clientes Direcciones</param>
        /// <returns>Clientes_Direcciones_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarClientesDirecciones", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Direcciones_NoRef> ImportarClientesDirecciones(List<Clientes_Direcciones_NoRef> liCliDir, string arreglo);

        /// <summary>
        /// Obtiene las existencias de inventarios de las rutas indicadas
        /// </summary>
        /// <param name="ids">Request ids</param>
        /// <returns>Dictionary&lt;int, decimal&gt;</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "InventariosexistentesRutasGet?ids={ids}", Method = "GET"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, decimal> InventariosexistentesRutasGet(string ids);

        /// <summary>
        /// Obtiene IDs de inventarios existentes por codigo A1 y la empresa
        /// </summary>
        /// <param name="codigos">Request codigos</param>
        /// <returns>Dictionary&lt;int, string&gt;</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarInventariosIdInventariosGet", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, string> ImportarInventariosIdInventariosGet(string[] codigos);

        /// <summary>
        /// Importar Inventarios Rutas Prod.
        /// </summary>
        /// <param name="liInvRut">Request List Inventarios_RutasProduccion_NoRef</param>
        /// <param name="arreglo">Request arreglo Inventarios Rutas Prod</param>
        /// <returns>Inventarios_RutasProduccion_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarInventariosRutasProd", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_RutasProduccion_NoRef> ImportarInventariosRutasProd(List<Inventarios_RutasProduccion_NoRef> liInvRut, string arreglo);

        /// <summary>
        /// Importar Clientes Contactos.
        /// </summary>
        /// <param name="liCliCont">Request List Clientes_Contactos_NoRef</param>
        /// <param name="arreglo">Request arreglo Clientes Contactos</param>
        /// <returns>Clientes_Contactos_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarClientesContactos", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Contactos_NoRef> ImportarClientesContactos(List<Clientes_Contactos_NoRef> liCliCont, string arreglo);

        /// <summary>
        /// Importar Clientes Asociacion.
        /// </summary>
        /// <param name="liCliAs">Request List EntidadBaseUI</param>
        /// <param name="arreglo">Request arreglo Clientes Asociacion</param>
        /// <returns>EntidadBaseUI</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarClientesAsociacion", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> ImportarClientesAsociacion(List<EntidadBaseUI> liCliAs, string arreglo);

        /// <summary>
        /// Importar Clientes Especial.
        /// </summary>
        /// <param name="liCliEsp">Request List Clientes_Especial_NoRef</param>
        /// <param name="liCli">Request List Clientes_NoRef</param>
        /// <returns>Clientes_Especial_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarClientesEspecial", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Especial_NoRef> ImportarClientesEspecial(List<Clientes_Especial_NoRef> liCliEsp, List<Clientes_NoRef> liCli);

        /// <summary>
        /// Importar Clientes Empleado.
        /// </summary>
        /// <param name="liCliEmp">Request List Clientes_Empleados_NoRef</param>
        /// <param name="liCli">Request List string</param>
        /// <param name="arreglo">Request arreglo Clientes Empleado</param>
        /// <returns>Clientes_Empleados_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarClientesEmpleado", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Empleados_NoRef> ImportarClientesEmpleado(List<Clientes_Empleados_NoRef> liCliEmp, List<string> liCli, string arreglo);

        /// <summary>
        /// Importar Inventarios.
        /// </summary>
        /// <param name="liInv">Request List Inventarios_NoRef</param>
        /// <param name="arreglo">Request arreglo Inventarios</param>
        /// <returns>Inventarios_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarInventarios", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_NoRef> ImportarInventarios(List<Inventarios_NoRef> liInv, string arreglo);

        /// <summary>
        /// Importar Inventarios Precios.
        /// </summary>
        /// <param name="liInvPre">Request List Inventarios_Precios_NoRef</param>
        /// <returns>Inventarios_Precios_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarInventariosPrecios", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_Precios_NoRef> ImportarInventariosPrecios(List<Inventarios_Precios_NoRef> liInvPre);

        /// <summary>
        /// Importar Inventarios Especial.
        /// </summary>
        /// <param name="liInvEsp">Request List Inventarios_Especial_NoRef</param>
        /// <param name="liInv">Request List Inventarios_NoRef</param>
        /// <returns>Inventarios_Especial_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarInventariosEspeciales", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_Especial_NoRef> ImportarInventariosEspeciales(List<Inventarios_Especial_NoRef> liInvEsp, List<Inventarios_NoRef> liInv);

        /// <summary>
        /// Importar Inventarios Maximos y minmos.
        /// </summary>
        /// <param name="liMaxMin">Request List Inventarios_MaximosYMinimos_NoRef</param>
        /// <param name="liInv">Request List Inventarios_NoRef</param>
        /// <returns>Inventarios_MaximosYMinimos_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarMaximosyMinimos", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_MaximosYMinimos_NoRef> ImportarMaximosyMinimos(List<Inventarios_MaximosYMinimos_NoRef> liMaxMin, List<Inventarios_NoRef> liInv);
    }
}
