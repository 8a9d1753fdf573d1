using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Names that the REST wrappers of issue 17 (LansazoServiceRest.cs to .9.svc.cs) call and no file holds,
    // joined to what the project has for them.
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.cs: RNGeneral.LlenarEntidad(clientCopy, entidad), the client's copy onto the new
        // entity before its state is set and Common saves it (the one copy of the columns, NoRefCopy).
        private static class RNGeneral
        {
            internal static void LlenarEntidad(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        }
    }
}
