using System;
using System.Net;
using Lansazo.ServiceHost;
using Xunit;

namespace Lansazo.Tests
{
    public class RestPartBTests
    {
        // LansazoServiceRest.Inventarios_Unidades_Tipos.cs through the running host: a unit type sent without its code is
        // refused by the save's validation before any database work, and the refusal comes back as JSON.
        [Fact]
        public void UnitTypeWithoutCodeIsRefusedBeforeTheDatabase()
        {
            var address = new Uri("http://127.0.0.1:8770/LansazoServiceRest/");
            var host = Program.OpenRestService(address);
            try
            {
                var web = new WebClient();
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                string reply = web.UploadString(new Uri(address, "UnidadesTiposSaveChanges"), "POST", "{\"IdTipoUnidad\":0,\"NomTipoUnidad\":\"Caja\"}");
                Assert.StartsWith("application/json", web.ResponseHeaders[HttpResponseHeader.ContentType]);
                Assert.Contains("\"ErrorCode\":-6", reply);
                Assert.Contains("El codigo es obligatorio para el tipo de unidad", reply);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
