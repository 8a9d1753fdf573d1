/*
 * Declares the bulk import operations of the service. Each takes a list of records from the client
 * and returns a list of the same type, and most also report text through an out parameter. Several
 * calls receive a second list (headers, clients or items) next to the dependent records, and a few
 * look up stored header dates or map item ids and codes.
 */
using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Every contract in this program is named ILansazoService, so all these partial interfaces
    /// surface as one service contract; operation names must stay unique across all of them.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_ImportarDatos
    {

        /// <summary>
        /// WCF sends the out string back in the reply message together with the returned list, so a
        /// client gets both from one call.
        /// </summary>
        [OperationContract]
        List<Encabezados> ImportarEncabezados(List<Encabezados> liEnc, out string arreglo);

        [OperationContract]
        DateTime? SelectEncabezadoFecha(int IdEmpresa, int IdDoc, int NumDoc, string Prefijo, DateTime FechaNew);

        [OperationContract]
        List<Encabezados_Cont> ImportarEncabezadosContables(List<Encabezados_Cont> liEncCont, out string texto);
        
        [OperationContract]
        List<Encabezados_Mov> ImportarEncabezadosMovimientos(List<Encabezados_Mov> liEncMov, out string arreglo);

        /// <summary>
        /// Unlike the other header imports there is no out text; the movement headers travel in the
        /// same request as the special records.
        /// </summary>
        [OperationContract]
        List<Encabezados_MovEspecial> ImportarEncMovEspeciales(List<Encabezados_MovEspecial> liEncMovEsp, List<Encabezados_Mov> liEncMov);

        [OperationContract]
        List<Clientes> ImportarClientes(List<Clientes> liCli, out string arreglo);

        [OperationContract]
        List<Clientes_Direcciones> ImportarClientesDirecciones(List<Clientes_Direcciones> liCliDir, out string arreglo);

        [OperationContract]
        List<Inventarios_RutasProduccion> ImportarInventariosRutasProd(List<Inventarios_RutasProduccion> liInvRut, out string arreglo);

        /// <summary>
        /// The int[] travels as an array in the message. The dictionary result is serialized as a
        /// list of key/value pairs, which keeps one entry per key.
        /// </summary>
        [OperationContract]
        Dictionary<int, decimal> InventariosexistentesRutasGet(int[] ids);

        [OperationContract]
        Dictionary<int, string> ImportarInventariosIdInventariosGet(string[] codigos);

        [OperationContract]
        List<Clientes_Contactos> ImportarClientesContactos(List<Clientes_Contactos> liCliCont, out string arreglo);

        [OperationContract]
        List<Clientes_Especial> ImportarClientesEspecial(List<Clientes_Especial> liCliEsp, List<Clientes> liCli);

        /// <summary>
        /// Here the clients arrive as a plain list of strings, not as Clientes entities as in
        /// ImportarClientesEspecial.
        /// </summary>
        [OperationContract]
        List<Clientes_Empleados> ImportarClientesEmpleado(List<Clientes_Empleados> liCliEmp, List<string> liCli, out string arreglo);

        [OperationContract]
        List<Inventarios> ImportarInventarios(List<Inventarios> liInv, out string arreglo);

        /// <summary>
        /// Of the list imports, only this one takes neither a second list nor an out parameter.
        /// </summary>
        [OperationContract]
        List<Inventarios_Precios> ImportarInventariosPrecios(List<Inventarios_Precios> liInvPre);

        [OperationContract]
        List<Inventarios_Especial> ImportarInventariosEspeciales(List<Inventarios_Especial> liInvEsp, List<Inventarios> liInv);

        [OperationContract]
        List<Inventarios_MaximosYMinimos> ImportarMaximosyMinimos(List<Inventarios_MaximosYMinimos> liMaxMin, List<Inventarios> liInv);

    }

    #endregion
}
