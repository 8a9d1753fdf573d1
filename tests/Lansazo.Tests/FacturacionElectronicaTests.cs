using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class FacturacionElectronicaTests
    {
        // Common.FacturacionElectronica.ReenvioEmailCertificado's GetCaducityCertificate, as GetCaducityCertificate(Date) of the services call it: only the document
        // kinds 1 to 4 (invoice, support document, credit note, withholding) have a reception API whose certificate is
        // asked of the provider; for any other kind no company is looked up and no request is sent, and both the
        // warnings and the provider's answer come back empty.
        [Fact]
        public void CertificateOfAnUnknownDocumentKindIsNotAsked()
        {
            var (caducidad, msgError) = new Common().GetCaducityCertificate(new[] { 1, 2 }, 5);

            Assert.Equal(string.Empty, caducidad);
            Assert.Equal(string.Empty, msgError);
        }
    }
}
