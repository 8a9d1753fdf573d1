using System;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.Moneda_TRMDuplicado.cs: ApiProdMiddleware.ConvertirFecha(this, fecha): the date the client sends
        // as text, read as the service's other operations read theirs (ConvertirFecha, LansazoServiceRest.Compat.Errores.cs):
        // text that is no date throws, and the caller's catch logs it.
        private static class ApiProdMiddleware
        {
            internal static DateTime ConvertirFecha(LansazoServiceRest servicio, string fecha) => LansazoServiceRest.ConvertirFecha(fecha);
        }
    }
}
