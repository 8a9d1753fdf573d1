using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.WcfService;

namespace CommunicationProtocol.NetFramework
{
    // LansazoServiceRest_Generado.cs (using Delegates = CommunicationProtocol.NetFramework.LansazoServiceRestInDelegates):
    // Delegates.ExtraccionDatosImportar.ImportarX(usuario, ...), the data import of its version, made for the request's
    // user: Common's imports of the same names (which take no user; the list a save could not take comes back in
    // arreglo, which the caller's text gives no input to).
    public static class LansazoServiceRestInDelegates
    {
        public static class ExtraccionDatosImportar
        {
            public static List<Encabezados_MovEspecial> ImportarEncMovEspeciales(string usuario, List<Encabezados_MovEspecial> liEncMovEsp, List<Encabezados_Mov> liEncMov) => new Common().ImportarEncMovEspeciales(liEncMovEsp, liEncMov);
            public static List<Clientes> ImportarClientes(string usuario, List<Clientes> liCli, string arreglo) => new Common().ImportarClientes(liCli, out arreglo);
            public static List<Clientes_Direcciones> ImportarClientesDirecciones(string usuario, List<Clientes_Direcciones> liCliDir, string arreglo) => new Common().ImportarClientesDirecciones(liCliDir, out arreglo);
            // The ids come as the text the client sends ("2t3t4", as the service's id lists).
            public static Dictionary<int, decimal> InventariosexistentesRutasGet(string usuario, string ids) => new Common().InventariosexistentesRutasGet(APIUtilidades.ObtenerArrayDesdeString(ids));
            public static Dictionary<int, string> ImportarInventariosIdInventariosGet(string usuario, string[] codigos) => new Common().ImportarInventariosIdInventariosGet(codigos);
            public static List<Inventarios_RutasProduccion> ImportarInventariosRutasProd(string usuario, List<Inventarios_RutasProduccion> liInvRut, string arreglo) => new Common().ImportarInventariosRutasProd(liInvRut, out arreglo);
            public static List<Clientes_Contactos> ImportarClientesContactos(string usuario, List<Clientes_Contactos> liCliCont, string arreglo) => new Common().ImportarClientesContactos(liCliCont, out arreglo);
            public static List<Clientes_Especial> ImportarClientesEspecial(string usuario, List<Clientes_Especial> liCliEsp, List<Clientes> liCli) => new Common().ImportarClientesEspecial(liCliEsp, liCli);
            public static List<Clientes_Empleados> ImportarClientesEmpleado(string usuario, List<Clientes_Empleados> liCliEmp, List<string> liCli, string arreglo) => new Common().ImportarClientesEmpleado(liCliEmp, liCli, out arreglo);
            public static List<Inventarios> ImportarInventarios(string usuario, List<Inventarios> liInv, string arreglo) => new Common().ImportarInventarios(liInv, out arreglo);
            public static List<Inventarios_Precios> ImportarInventariosPrecios(string usuario, List<Inventarios_Precios> liInvPre) => new Common().ImportarInventariosPrecios(liInvPre);
        }
    }
}
