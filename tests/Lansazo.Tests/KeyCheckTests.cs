using System.IO;
using System.Text;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class KeyCheckTests
    {
        [Fact]
        public void AKeyCheckBuildsTheRecordByItsEntityNameAndLetsARecordOfNoSetPass()
        {
            // The record's type is built by name from the data access assembly; a type that is no set of the
            // context has no stored rows to clash with, so the check answers two empty strings before any query.
            using (var registro = new MemoryStream(Encoding.UTF8.GetBytes("{}")))
            {
                var respuesta = new Common().InterfaceRestringidoPorLLave(registro, "EntidadBaseUI", 1);
                Assert.Equal(new[] { "", "" }, respuesta);
            }
        }
    }
}
