using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The names LansazoServiceRest.Sync.ServidorTallasCierres.cs calls, each joined to the Common method of the same
    // work (the one its SOAP twin calls: LansazoService.CierreYAperturaArqueoCaja/InventarioColoresYTallas/
    // Synchronization.Wrappers.cs) or written from its callers.
    public partial class LansazoServiceRest
    {
        // lansazoResource.txtResourceError("msg") / ("NumError"): the texts its wrappers log an exception with, by their
        // keys: the lead of the message and of the error's number (ex.GetHashCode()).
        private static class lansazoResource
        {
            private static readonly Dictionary<string, string> textos = new Dictionary<string, string>
            {
                { "msg", "Error: " },
                { "NumError", " - Número de error: " }
            };

            internal static string txtResourceError(string clave) => textos[clave];
        }

        // LansazoWSData.DataModel: the back end the saves and the connection test run on.
        private static class LansazoWSData
        {
            internal static Common DataModel => new Common();
        }

        // ConvertModels.At_X(copia, fila): the client's copy onto the row, column by column (NoRefCopy); set_Created,
        // set_Update, set_Deleted: the row's mark for its save.
        private static class ConvertModels
        {
            internal static void At_InventariosTallas(Inventarios_Colores_Tallas_NoRef copia, Inventarios_Colores_Tallas fila) => NoRefCopy.CopyProperties(copia, fila);
            internal static void At_SyncServidor(SyncServidor_NoRef copia, SyncServidor fila) => NoRefCopy.CopyProperties(copia, fila);
            internal static void set_Created(IObjectWithEstate fila) => fila.MarkAsAdded();
            internal static void set_Update(IObjectWithEstate fila) => fila.MarkAsModified();
            internal static void set_Deleted(IObjectWithEstate fila) => fila.MarkAsDeleted();
        }

        private static class ZNS_EncabezadosCierresFormasPago_V2
        {
            internal static IEnumerable<Encabezados_Cierres_FormasPago> GetData(Common datos, int[] idEncabs) => datos.getCargarFormasPagoDocs(idEncabs);
        }

        private static class ZNS_Encabezado_V2
        {
            internal static bool ZAP_CierresDocsUpdate(Common datos, string idEncabs, int idCierre) => datos.CierresDocsUpdate(idEncabs, idCierre);
            internal static IEnumerable<VCierresDocs> ZAP_CierresDocsGet(Common datos, int idCierre) => datos.CierresDocsGet(idCierre);
        }

        private static class ZNS_EncabezadosMov_V2
        {
            internal static IEnumerable<VCierresDocsCont> ZAP_CierresDocsContGet(Common datos, int idCierre) => datos.CierresDocsContGet(idCierre);
        }

        private static class ZNS_EncabezadosCierres_V2
        {
            internal static bool ZAP_EncabezadosCierresDeleteAll(Common datos, int idEncabCierre) => datos.EncabezadosCierresDeleteAll(idEncabCierre);
        }

        private static class ZNS_Inventarios_Colores_Tallas_V2
        {
            internal static ModificacionUI_V2 SaveChanges(Common datos, Inventarios_Colores_Tallas talla) => datos.InventariosTallasSaveChanges(talla);
        }

        private static class ZNS_Inventario_V2
        {
            internal static bool ZAP_InventariosTiposUpdate(Common datos, int idInven, string tallas) => datos.InventariosTiposUpdate(idInven, tallas);
        }

        // TestConnection(DataSql, idRemoteServer, esInterno, ref error): Common's test of the remote server's connection;
        // its ref argument answers what Common's test gives back in it.
        private static EntidadBaseUI TestConnection(Common datos, int idRemoteServer, bool esInterno, ref string error) => datos.TestConnection(idRemoteServer, esInterno, ref error);
    }

    internal static class LansazoServiceRestValoresSQL
    {
        // LansazoServiceRest.Sync.ServidorTallasCierres.cs: dat.IdCuenta.GetValSQL() != null ? dat.IdCuenta : 0: the column's value as SQL holds
        // it, null where it holds none (null or DBNull).
        internal static object GetValSQL(this object valor) => valor == null || valor is DBNull ? null : valor;
    }
}
