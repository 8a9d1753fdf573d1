using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class FacturacionElectronicaConsultasTests
    {
        // Common.Radian.EnvioConsulta's GetXmlByCUFE: a query by CUFE that fails before the provider is asked (here: no database to read
        // the company's sending type from) comes back as a reply, not a fault: unsuccessful, with the failure's message
        // in the place of the document's content.
        [Fact]
        public void FailedQueryByCufeGivesItsMessageInTheContent()
        {
            var respuesta = new Common().GetXmlByCUFE(1, "cufe-de-prueba");

            Assert.False(respuesta.Exito);
            Assert.False(string.IsNullOrEmpty(respuesta.Contenido.XmlBytesBase64));
        }
    }
}
