/*
 * Checks the service contracts and the tax report formats without any network call. The SOAP and
 * REST contracts are read through WCF's ContractDescription. The report classes are counted,
 * totalled, written and read through XmlSerializer and the IMediosFormato interface they
 * implement.
 */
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
            // GetContract gathers the operations of the interfaces that ILansazoService inherits,
            // so an operation whose DeclaringContract is IZS_Bodegas shows that an area contract
            // is merged under the single name.
            var contract = ContractDescription.GetContract(typeof(ILansazoService));
            Assert.Equal("ILansazoService", contract.Name);
            Assert.Contains(contract.Operations, o => o.Name == "EspecialesTituloFind");
            Assert.Contains(contract.Operations, o => o.DeclaringContract.ContractType == typeof(IZS_Bodegas));
        }

        [Fact]
        public void RestContractPassesWebHttpValidation()
        {
            var contract = ContractDescription.GetContract(typeof(ILansazoServiceRest));
            // The endpoint's address is never contacted; it only gives Validate an endpoint to
            // inspect.
            var endpoint = new ServiceEndpoint(contract, new WebHttpBinding(), new EndpointAddress("http://127.0.0.1:1/rest"));
            // Validate throws if an operation has a shape that WebHttpBehavior can't map, so
            // reaching the next line is the pass.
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
            // Counting and totalling go through the interface: two saldoscc rows give a count of
            // 2, and 10.5 + 20 gives a total of 30.5.
            IMediosFormato format = report;
            Assert.Equal(2, format.GetRecordCount());
            Assert.Equal(30.5, format.GetTotalValue());

            var writer = new StringWriter();
            new XmlSerializer(typeof(BalanceReport)).Serialize(writer, report);
            var xml = writer.ToString();
            // The header is written as a Cab element and each row's nid as an attribute.
            Assert.Contains("<Cab", xml);
            Assert.Contains("nid=\"901\"", xml);
        }

        [Fact]
        public void TaxFormatsReadWithoutRecordsCountAndTotalZero()
        {
            var types = new[] { typeof(BalanceReport), typeof(Lansazo.DataAccess.SalesTax.SalesTaxReport),
                typeof(Lansazo.DataAccess.SalesTaxV8.SalesTaxReportV8), typeof(Lansazo.DataAccess.PurchasesV8.PurchaseReportV8),
                typeof(Lansazo.DataAccess.z1011.DeclarationBatch), typeof(Lansazo.DataAccess.z1012.DeductionBatch),
                typeof(Lansazo.DataAccess.Income.IncomeReport), typeof(Lansazo.DataAccess.IncomeV9.IncomeReportV9),
                typeof(Lansazo.DataAccess.z1001V8.PaymentBatch), typeof(Lansazo.DataAccess.z1001V9.PaymentBatch),
                typeof(Lansazo.DataAccess.z1001V10.PaymentBatchV10), typeof(Lansazo.DataAccess.z1009.AccountBalanceBatch),
                typeof(Lansazo.DataAccess.z1010.PartnerBatch), typeof(Lansazo.DataAccess.z1010V9.PartnerBatchV9) };
            foreach (var type in types)
            {
                // Every listed type must accept the same root element, mas, holding an empty Cab;
                // with no row elements, each format reports 0 for both its count and its total.
                var format = (IMediosFormato)new XmlSerializer(type).Deserialize(new StringReader("<mas><Cab /></mas>"));
                Assert.Equal(0, format.GetRecordCount());
                Assert.Equal(0, format.GetTotalValue());
            }
        }

        [Fact]
        public void PaymentBatchesTotalAmountsPastTheIntRange()
        {
            var v10 = new Lansazo.DataAccess.z1001V10.PaymentBatchV10 { pagos = new[] {
                new Lansazo.DataAccess.z1001V10.pagos { NonDomiciledAmount = 2000000000 },
                new Lansazo.DataAccess.z1001V10.pagos { NonDomiciledAmount = 2000000000 } } };
            var v8 = new Lansazo.DataAccess.z1001V8.PaymentBatch { pagos = new[] {
                new Lansazo.DataAccess.z1001V8.pagos { NonDomiciledAmount = 2000000000.5 },
                new Lansazo.DataAccess.z1001V8.pagos { NonDomiciledAmount = 2000000000.5 } } };
            // Each pair sums past int.MaxValue (2,147,483,647): 2,000,000,000 twice gives
            // 4,000,000,000, and the V8 halves add up to 4,000,000,001, so neither total may pass
            // through int.
            Assert.Equal(4000000000d, v10.GetTotalValue());
            Assert.Equal(4000000001d, v8.GetTotalValue());
        }
    }
}
