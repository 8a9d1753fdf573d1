using System.IO;
using System.Runtime.Serialization;
using Lansazo.DataAccess;
using Xunit;

namespace Lansazo.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void AddingToANavigationCollectionSetsTheBackReferenceAndKeyAndRemovingClearsIt()
        {
            var cliente = new Clientes { IdCliente = 7 };
            var ticket = new Tickets();

            cliente.Tickets.Add(ticket);
            Assert.Same(cliente, ticket.Clientes);
            Assert.Equal(7, ticket.IdCliente);
            Assert.Single(cliente.Tickets);

            cliente.Tickets.Remove(ticket);
            Assert.Null(ticket.Clientes);
        }

        [Fact]
        public void TrackedStateIsKeptOnlyWhileTrackingAndTravelsOverTheWire()
        {
            var tracker = new ObjectChangeTracker();
            Assert.Equal(EntityStateLocal.Added, tracker.State);
            tracker.State = EntityStateLocal.Deleted;            // tracking off: ignored
            Assert.Equal(EntityStateLocal.Added, tracker.State);

            var cliente = new Clientes { IdCliente = 3 }.MarkAsModified();
            var serializer = new DataContractSerializer(typeof(Clientes));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, cliente);
            stream.Position = 0;
            var copy = (Clientes)serializer.ReadObject(stream);

            Assert.Equal(3, copy.IdCliente);
            Assert.Equal(EntityStateLocal.Modified, copy.ChangeTracker.State);
        }
    }
}
