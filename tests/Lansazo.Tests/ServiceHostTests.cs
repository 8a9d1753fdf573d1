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
                Assert.Empty(client.GetModifiedFilesToUpdate(new List<FileVersion>()));
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void RestServiceAnswersWithJson()
        {
            var address = new Uri("http://127.0.0.1:8747/LansazoServiceRest/");
            var host = Program.OpenRestService(address);
            try
            {
                var web = new WebClient();
                web.DownloadString(new Uri(address, "MonedasFillsCombos"));
                Assert.StartsWith("application/json", web.ResponseHeaders[HttpResponseHeader.ContentType]);
            }
            finally
            {
                host.Close();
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
