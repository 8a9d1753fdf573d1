namespace Lansazo
{
    // LansazoServiceRest.DelegateCache.ClientesInventarios.cs: Lansazo.AutoMapObjects.AutoCopyProperties(origen, destino), the row's columns onto its
    // detached copy (Lansazo.DataAccess.NoRefCopy).
    public static class AutoMapObjects
    {
        public static void AutoCopyProperties(object origen, object destino) => Lansazo.DataAccess.NoRefCopy.CopyProperties(origen, destino);
    }
}
