using System;
using System.Net;
using Lansazo.ServiceHost;
using Xunit;

namespace Lansazo.Tests
{
    public class RestPartATests
    {
        [Fact]
        public void AProspectWithoutANameIsRefusedBeforeTheDatabase()
        {
            var address = new Uri("http://127.0.0.1:8760/LansazoServiceRest/");
            var host = Program.OpenRestService(address);
            try
            {
                // LansazoServiceRest.svc.cs: the client's prospect copied onto a new prospect, marked added and
                // handed to Common's save, which refuses a prospect without a name (102) before it opens a context.
                var web = new WebClient();
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                var answer = web.UploadString(new Uri(address, "ProspectosSaveChanges"), "POST", "{\"IdProspecto\":0,\"Nombres\":\"\"}");

                Assert.StartsWith("application/json", web.ResponseHeaders[HttpResponseHeader.ContentType]);
                Assert.Contains("\"HuboError\":102", answer);
                Assert.Contains("Debe indicar el nombre del prospecto.", answer);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
