using System.Collections.Generic;
using System.IO;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class CommonTests
    {
        static string ReadLog()
        {
            if (!File.Exists(LansazoLog.FilePath)) return "";
            using (var stream = new FileStream(LansazoLog.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(stream).ReadToEnd();
        }

        [Fact]
        public void AQueryThatCannotReachItsDatabaseLogsTheErrorAndReturnsNull()
        {
            var before = ReadLog().Length;

            // The test host's MainEntities connection points at 127.0.0.1, where no database runs: the query gets
            // past the model and fails opening the connection, inside the query's try.
            var cuentas = new Common().CuentasFillsCombosAll(1);

            Assert.Null(cuentas);
            var added = ReadLog().Substring(before);
            Assert.Contains("[ERROR]", added);
            Assert.Contains("Error al consultar Cuentas", added);
        }
    

        [Fact]
        public void ASaveIsRefusedByItsChecksBeforeTheDatabaseUnlessValidationIsTurnedOff()
        {
            var tipo = new Clientes_TiposDireccion { IdTipoDir = 0, Descrip = "Casa" };

            var refused = new Common().ClientesTiposDireccionesSaveChanges(tipo);
            Assert.Equal(102, refused.Operacion);

            // Unchecked, the save reaches the context, which the test host can't connect: the catch answers 106.
            var sinValidar = new Common { ValidarDatos = false }.ClientesTiposDireccionesSaveChanges(tipo);
            Assert.Equal(106, sinValidar.Operacion);
        }
    

        [Fact]
        public void ATicketStateThatAnotherUserCreatedIsRefusedAsASystemRecord()
        {
            var ajeno = new Tickets_Estados { IdEstado = 0, NomEstado = "Abierto", UsuarioCrea = "otro" };
            ajeno.MarkAsAdded();
            Assert.Equal(111, new Common().EstadosTicketsSaveChanges(ajeno).Resultado);

            // Created by the user in the system, it passes that check and meets the next rule (an id is required).
            var propio = new Tickets_Estados { IdEstado = 0, NomEstado = "Abierto", UsuarioCrea = Common.UsuarioActual };
            propio.MarkAsAdded();
            Assert.Equal(102, new Common().EstadosTicketsSaveChanges(propio).Resultado);
        }

        [Fact]
        public void AScheduledPayrollItemMarkedDeletedMeetsTheDeletionChecks()
        {
            // The checks are for deletions (Common.Nomina.ItemsProgramados): a deleted item with no contract is refused before the database.
            var item = new Nomina_ItemsProgramados { IdContrato = 0 };
            item.MarkAsDeleted();
            Assert.Equal(102, new Common().NominaItemsProgramadosSaveChanges(item).error);
        }

        [Fact]
        public void APriceOrSpecialItemImportThatCannotSaveAnswersTheFailure()
        {
            // No database runs here, so the import's save fails (Common.Importar.Inventarios); the service answers null, its failure signal.
            var servicio = new LansazoService();
            Assert.Null(servicio.ImportarInventariosPrecios(new List<Inventarios_Precios> { new Inventarios_Precios { IdLista = 1, IdInventario = 1 } }));
            Assert.Null(servicio.ImportarInventariosEspeciales(new List<Inventarios_Especial> { new Inventarios_Especial() }, new List<Inventarios> { new Inventarios { IdInventario = 1 } }));
        }

        [Fact]
        public void ASpecialMovementImportThatCannotSaveAnswersTheFailure()
        {
            // No database runs here, so the record's lookup fails (Common.Importar.EncabezadosContMov); the service answers null, its failure signal.
            Assert.Null(new LansazoService().ImportarEncMovEspeciales(new List<Encabezados_MovEspecial> { new Encabezados_MovEspecial() }, new List<Encabezados_Mov> { new Encabezados_Mov { IdEncabMov = 1 } }));
        }

        [Fact]
        public void ABarcodeTemplateDetailThatCannotSaveIsReportedAsAnError()
        {
            // No database runs here, so the detail's save throws inside Common.PlantillasCodeBar_DetSaveChanges's try.
            var detalle = new PlantillasImpresionesCodigosDeBarras_Det { IdPlantilla = 1 };
            detalle.MarkAsAdded();

            var salida = new Common().PlantillasCodeBar_DetSaveChanges(detalle);

            Assert.True(salida.Error);
            Assert.Equal(0, salida.ClaveRetorno);
            Assert.False(string.IsNullOrEmpty(salida.MensajeRetorno));
        }

        [Fact]
        public void ACloudBackupThatFailsAnswersNullNotAList()
        {
            // No database or FTP server runs here, so the backup fails inside Common_New's BeginBackUpNube try.
            var common = new Common();
            Assert.Null(common.EndBackUpNube(common.BeginBackUpNube("LIC", new[] { "Empresa" }, "127.0.0.1:1", "usuario", "clave", null, null)));
        }

        [Fact]
        public void ADatabaseDeleteThatFailsAnswersNullNotTrue()
        {
            // No SQL Server runs here, so the delete fails at the connection.
            var common = new Common();
            Assert.Null(common.EndDeleteDB(common.BeginDeleteDB(new[] { "Empresa" }, false, "LIC", null, null)));
        }
    }
}
