using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class FacturacionElectronicaEnvioTests
    {
        // Common.SendDocElectronico_V2 (SOAP and REST SendDocElectronico_V2): a document the sender could not send (here
        // its header can't be read: no database answers) comes back unprocessed, for its header, with the sender's error
        // code and text, and the stored document is not marked sent (UpdateDocElectronico runs only after a send).
        [Fact]
        public void UnsentDocumentComesBackUnprocessedWithTheSendersError()
        {
            var respuesta = new Common().SendDocElectronico_V2(7, 2).Result;

            Assert.Equal(7, respuesta.idEncab);
            Assert.False(respuesta.ProcesaElectronicamente);
            var error = Assert.Single(respuesta.Errors);
            Assert.NotEqual(0, error.Code);
            Assert.False(string.IsNullOrEmpty(error.Description));
        }
    }
}
