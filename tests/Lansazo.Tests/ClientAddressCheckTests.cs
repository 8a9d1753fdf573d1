using Lansazo.DataAccess;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class ClientAddressCheckTests
    {
        // Common.Clientes.DireccionesCupos.cs: an unchanged client may hold up to two active addresses; the check answers 16 ("ya tiene 2").
        private static ModificacionUI_V2 ValidarDireccion(int otrasActivas, bool? estado)
        {
            var cliente = new Clientes { IdCliente = 7 }.MarkAsUnchanged();
            for (int i = 0; i < otrasActivas; i++)
                cliente.Clientes_Direcciones.Add(new Clientes_Direcciones { IdCliente = 7, Estado = true });
            var dir = new Clientes_Direcciones { Clientes = cliente, Estado = estado, IdCiudad = 1, Direccion = "Calle 1 2 3", Observacion = "Sede principal" };
            return new Common().ClientesDirValidate(dir);
        }

        [Fact]
        public void AClientWithoutAddressesGetsItsFirstAndOneWithTwoIsStopped()
        {
            Assert.Equal(0, ValidarDireccion(0, null).ItemId);
            Assert.Equal(16, ValidarDireccion(2, null).ItemId);
        }

        [Fact]
        public void AnActiveAddressOfAClientWithTwoCanStillBeSaved()
        {
            // The address being saved is one of the client's two active addresses.
            Assert.Equal(0, ValidarDireccion(1, true).ItemId);
        }
    }
}
