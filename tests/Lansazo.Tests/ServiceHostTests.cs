using System;
using System.Linq;
using System.Net;
using Lansazo.ServiceHost;
using Xunit;

namespace Lansazo.Tests
{
    public class ServiceHostTests
    {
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
