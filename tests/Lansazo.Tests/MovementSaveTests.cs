using Lansazo.DataAccess;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class MovementSaveTests
    {
        [Fact]
        public void AMovementSaveSetsAMissingConsModelDefTo1BeforeTheDatabase()
        {
            var mov = new Encabezados_Mov { IdEncab = 1, IdInventario = 1, IdBodega = 1 };
            mov.MarkAsAdded();

            // No database runs here: after the line is made ready the save's catch answers 105.
            var resultado = new Common().EncabezadosMovSaveChanges(mov);

            Assert.Equal(1m, mov.ConsModelDef);
            Assert.Equal(105, resultado.ErrorCode);
        }
    }
}
