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
    public partial interface IZSR_ImportarDatos
    {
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
