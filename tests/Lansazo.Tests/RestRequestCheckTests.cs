using System;
using System.Net;
using Lansazo.ServiceHost;
using Xunit;

namespace Lansazo.Tests
{
    public class RestRequestCheckTests
    {
        [Fact]
        public void ARequestWhoseTokenIsNotFiveFieldsIsRefusedBeforeTheLicensedConnectionsAreRead()
        {
            var address = new Uri("http://127.0.0.1:8760/LansazoServiceRest/");
            var host = Program.OpenRestService(address);
            try
            {
                // LansazoServiceRest.svc.cs's request check: the Authorization header must hold five fields, the second
                // naming the connection; a malformed one is refused (400) before the licence connections are read.
                var web = new WebClient();
                web.Headers[HttpRequestHeader.Authorization] = "Lansazo:conexion";
                var error = Assert.Throws<WebException>(() => web.DownloadString(new Uri(address, "ProspectosFillsCombos")));
                Assert.Equal(HttpStatusCode.BadRequest, ((HttpWebResponse)error.Response).StatusCode);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
