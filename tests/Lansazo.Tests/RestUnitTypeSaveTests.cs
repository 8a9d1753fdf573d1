using Lansazo.DataAccess;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class RestUnitTypeSaveTests
    {
        // LansazoServiceRest.Inventarios_Unidades_Tipos.cs's create hands the unit type, marked added, to Common's save
        // (the service itself admits only a licensed connection, so the call goes to Common as the wrapper makes it):
        // a unit type without its code is refused by the save's validation before any database work.
        [Fact]
        public void UnitTypeWithoutCodeIsRefusedBeforeTheDatabase()
        {
            var tipo = new Inventarios_Unidades_Tipos { IdTipoUnidad = 0, NomTipoUnidad = "Caja" }.MarkAsAdded();

            var respuesta = new Common().UnidadesTiposSaveChanges(tipo);

            Assert.Equal(-6, respuesta.ErrorCode);
            Assert.Equal("El codigo es obligatorio para el tipo de unidad", respuesta.MensajeError);
        }
    }
}
