using System.Globalization;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Names that the REST wrappers of issue 17 (LansazoServiceRest.cs to .9.svc.cs) call and no file holds,
    // joined to what the project has for them.
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.svc.cs: DateTime.TryParseExact(json_date, "yyyy-MM-ddTHH:mm:ssZ", CI_EN, ...), the dates the
        // client sends read in English (Gregorian calendar, English names).
        private static readonly CultureInfo CI_EN = new CultureInfo("en-US");

        // LansazoServiceRest.6.svc.cs: CLogs.LogError(type, "N/A", Strings.MSG_ERROR_APP, exception), the title of the
        // application's error entries.
        private static class Strings
        {
            internal const string MSG_ERROR_APP = "Error de la aplicación";
        }

        // LansazoServiceRest.cs: RNGeneral.LlenarEntidad(clientCopy, entidad), the client's copy onto the new
        // entity before its state is set and Common saves it (the one copy of the columns, NoRefCopy).
        private static class RNGeneral
        {
            internal static void LlenarEntidad(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        }

        // LansazoServiceRest.4.cs: AuxiliarClientes.Convertir_NoRef_de(cliente, clientes): the client's copy onto the
        // new Clientes, with its special-data row when the copy carries one, so that the save takes it with the
        // client (the wrapper then gives that row the client's state); the employee's copy onto the new row.
        private static class AuxiliarClientes
        {
            internal static void Convertir_NoRef_de(Clientes_NoRef origen, Clientes destino)
            {
                NoRefCopy.CopyProperties(origen, destino);
                if (origen.Clientes_Especial != null)
                    destino.Clientes_Especial = NoRefCopy.CopyProperties(origen.Clientes_Especial, new Clientes_Especial());
            }

            internal static void EmpleadosConvertir_NoRef_de(Clientes_Empleados_NoRef origen, Clientes_Empleados destino) => NoRefCopy.CopyProperties(origen, destino);
        }
    }
}
