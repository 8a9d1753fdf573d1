/*
 * Starts the SOAP and REST services in-process through Program and calls them over HTTP on
 * loopback. Each test uses its own port and closes its host in finally, which frees the port for
 * later runs. The files-service case calls Common directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;
using Lansazo.ServiceHost;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class ServiceHostTests
    {
        [Fact]
        public void SoapServiceAnswersThroughItsWrapper()
        {
            var address = new Uri("http://127.0.0.1:8746/LansazoService/");
            var host = Program.OpenSoapService(address);
            try
            {
                var client = new ChannelFactory<ILansazoService>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
                // An empty list of client file versions gives an empty answer, enough to show that
                // the call went through the wrapper and back.
                Assert.Empty(client.GetModifiedFilesToUpdate(new List<FileVersion>()));
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void RestServiceRefusesARequestThatNamesNoLicensedConnection()
        {
            var address = new Uri("http://127.0.0.1:8747/LansazoServiceRest/");
            var host = Program.OpenRestService(address);
            try
            {
                // LansazoServiceRest's constructor admits only a request whose Authorization header names a licensed
                // connection; one without the header is refused (400) before anything is read.
                var error = Assert.Throws<WebException>(() => new WebClient().DownloadString(new Uri(address, "MonedasFillsCombos")));
                var response = (HttpWebResponse)error.Response;
                Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
                Assert.StartsWith("application/json", response.ContentType);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void FilesServiceAnswersAResourceWithoutIdWithThePlaceholderImage()
        {
            // Common's answer to the files service's GetResourceById (the service itself admits only a licensed connection).
            var bytes = new byte[4];
            new Common().GetResourceById("").Read(bytes, 0, 4);
            // An empty id yields the placeholder image, whose first four bytes are the opening of
            // the PNG signature: 0x89, P, N, G.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, bytes);
        }
    }
}
