using System;
using System.Collections.Generic;
using System.IO;
using Lansazo.DataAccess;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class CommonRulesTests
    {
        [Fact]
        public void APaymentGroupSaveThatFailsReportsTheError()
        {
            var grupo = new Encabezados_PagoDet_Agrupacion { IdAgrup = 1, NomAgrup = "Tarjetas" };
            grupo.MarkAsAdded();

            // No database runs here: the save throws opening the connection.
            Assert.True(new Common().Encabezados_PagosDet_AgrupacionSaveChanges(grupo).Error);
        }

        [Fact]
        public void APayrollLiquidationSaveReachesTheDatabaseWithItsHeaderMovement()
        {
            var cabecera = new Nomina_Movimientos();
            cabecera.MarkAsAdded();

            // The header movement is saved first (Common.Nomina.LiqPrestaciones); no database runs here, so that save throws
            // opening the connection instead of answering false untried.
            Assert.ThrowsAny<Exception>(() => new Common().NominaSaveChangesArray(new List<MovimientosLiqUI> { new MovimientosLiqUI { Id = 1, control = cabecera } }));
        }

        [Fact]
        public void TheInstanceNameIsReadFromAPlainConnectionString()
        {
            // The file the method reads: BaseDirectory + "web.config", as it builds the path.
            var path = AppDomain.CurrentDomain.BaseDirectory + "web.config";
            File.WriteAllText(path, "<configuration><connectionStrings><add name=\"a\" connectionString=\"x\" />" +
                "<add name=\"b\" connectionString=\"Data Source=SERVIDOR\\SQLEXPRESS;Initial Catalog=Lansazo;User Id=sa\" />" +
                "</connectionStrings></configuration>");
            try
            {
                string mensaje;
                Assert.Equal("SQLEXPRESS", new Common().GetInstanceNameFromWebConfig(out mensaje));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
