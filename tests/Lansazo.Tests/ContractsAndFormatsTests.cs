using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using Lansazo.DataAccess.Balances;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class ContractsAndFormatsTests
    {
        [Fact]
        public void SoapContractGathersTheAreaContractsUnderOneName()
        {
            var contract = ContractDescription.GetContract(typeof(ILansazoService));
            Assert.Equal("ILansazoService", contract.Name);
            Assert.Contains(contract.Operations, o => o.Name == "EspecialesTituloFind");
            Assert.Contains(contract.Operations, o => o.DeclaringContract.ContractType == typeof(IZS_Bodegas));
        }

        [Fact]
        public void RestContractPassesWebHttpValidation()
        {
            var contract = ContractDescription.GetContract(typeof(ILansazoServiceRest));
            var endpoint = new ServiceEndpoint(contract, new WebHttpBinding(), new EndpointAddress("http://127.0.0.1:1/rest"));
            new WebHttpBehavior().Validate(endpoint);
            Assert.Contains(contract.Operations, o => o.Name == "BasicTieneFind");
        }

        [Fact]
        public void TaxFormatCountsTotalsAndWritesItsHeader()
        {
            var report = new BalanceReport
            {
                Header = new CabType { Anio = "2025", NumEnvio = "3" },
                saldoscc = new[] { new saldoscc { nid = "900", sal = 10.5 }, new saldoscc { nid = "901", sal = 20 } }
            };
            IMediosFormato format = report;
            Assert.Equal(2, format.GetRecordCount());
            Assert.Equal(30.5, format.GetTotalValue());

            var writer = new StringWriter();
            new XmlSerializer(typeof(BalanceReport)).Serialize(writer, report);
            var xml = writer.ToString();
            Assert.Contains("<Cab", xml);
            Assert.Contains("nid=\"901\"", xml);
        }
    }
}
