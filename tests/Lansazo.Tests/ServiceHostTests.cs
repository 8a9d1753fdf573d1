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
        public void HostOpensTheSoapAndRestServicesAndTheyAnswer()
        {
            var soapAddress = new Uri("http://127.0.0.1:8746/LansazoService/");
            var restAddress = new Uri("http://127.0.0.1:8747/LansazoServiceRest/");
            var soap = Program.OpenSoapService(soapAddress);
            var rest = Program.OpenRestService(restAddress);
            try
            {
                var client = new ChannelFactory<ILansazoService>(new BasicHttpBinding(), new EndpointAddress(soapAddress)).CreateChannel();
                Assert.Empty(client.GetModifiedFilesToUpdate(new List<FileVersion>()));

                var web = new WebClient();
                web.DownloadString(new Uri(restAddress, "MonedasFillsCombos"));
                Assert.StartsWith("application/json", web.ResponseHeaders[HttpResponseHeader.ContentType]);
            }
            finally
            {
                soap.Close();
                rest.Close();
            }
        }

        [Fact]
        public void FilesServiceAnswersAResourceWithoutIdWithThePlaceholderImage()
        {
            var address = new Uri("http://127.0.0.1:8745/LansazoFiles/");
            var host = Program.OpenFilesService(address);
            try
            {
                var bytes = new WebClient().DownloadData(new Uri(address, "GetResourceById/"));
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, bytes.Take(4));
            }
            finally
            {
                host.Close();
            }
        }
    }
}
