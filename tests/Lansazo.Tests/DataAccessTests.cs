/*
 * Exercises the self-tracking entities and the service's FTP client. It covers navigation fix-up
 * between related entities, the change tracker's state and how it survives DataContractSerializer,
 * and property-change notification. It also runs FTP upload and download against a local pyftpdlib
 * server started by FtpTestServer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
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

            // Adding through the parent's collection fixes up the child's side: the back reference
            // becomes cliente, and IdCliente takes the parent's 7.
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

            // MarkAsModified returns the entity, so the state is set inline before serialising.
            var cliente = new Clientes { IdCliente = 3 }.MarkAsModified();
            var serializer = new DataContractSerializer(typeof(Clientes));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, cliente);
            stream.Position = 0;
            var copy = (Clientes)serializer.ReadObject(stream);

            Assert.Equal(3, copy.IdCliente);
            // The tracker's state travels with the data contract, so a copy read back on the far
            // side still knows it is Modified.
            Assert.Equal(EntityStateLocal.Modified, copy.ChangeTracker.State);
        }

        [Fact]
        public void SettersNotifyUnderTheirPropertyNames()
        {
            // Each case pairs a property name with a value its setter accepts; reflection's
            // SetValue throws on a value it can't assign.
            var cases = new (INotifyPropertyChanged, string, object)[]
            {
                (new Clientes(), "Rips_Encabezados3", new TrackableCollection<Rips_Encabezados>()),
                (new Clientes_Bancos_Tipos_Productos(), "CodTipoSecondary", "1"),
                (new Clientes_Bancos_Tipos_Productos(), "CodTipoTertiary", "1"),
                (new Clientes_Bancos_Tipos_Productos(), "CodTipoQuaternary", "1"),
                (new Clientes_Especial(), "Special01", "x"),
                (new Clientes_Prospectos_Especial(), "SpecialField01", "x"),
                (new ConciliacionBanc_Cruces(), "StatementMovementId", 4),
                (new Encabezados_ContEspecial(), "SpecialText01", "x"),
                (new VEncabezadosCont_Det(), "SpecialField01", "x"),
                (new VNominaCorte(), "fechaIniPrim", DateTime.Today),
                (new VNominaCorte(), "fechaIniCesan", DateTime.Today),
                (new VNominaCorte(), "fechaIniIntCesan", DateTime.Today),
                (new VNominaCorte(), "fechaIniVaca", DateTime.Today),
                (new VNominaCorte(), "EsActivo", true),
                (new VNominaFactura(), "Selected", true),
                (new VNominaFactura(), "PorcItem", 5m),
            };
            foreach (var (entity, name, value) in cases)
            {
                var raised = new List<string>();
                // Each case gets a fresh list and handler, so one entity's events can't satisfy
                // another case's assertion.
                entity.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
                entity.GetType().GetProperty(name).SetValue(entity, value);
                Assert.Contains(name, raised);
            }
        }

        [Fact]
        public void FtpUploadOfALockedFileThrows()
        {
            var file = Path.GetTempFileName();
            // FileShare.None keeps the file locked while Upload runs. The assertion wants an
            // IOException, which a WebException from the dead port 1 is not, so the upload must
            // fail on reading the file.
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Assert.ThrowsAny<IOException>(() => new Lansazo.WcfService.Ftp("lansazo", "secret", "127.0.0.1:1").Upload(file));
        }

        [Fact]
        public void FtpDownloadOfAnArchiveUnpacksItOrKeepsIt()
        {
            var root = Path.Combine(Path.GetTempPath(), "lansazo-dl-" + Guid.NewGuid().ToString("N"));
            var local = Path.Combine(root, "local");
            Directory.CreateDirectory(local);
            using (var gz = new GZipStream(File.Create(Path.Combine(root, "bk.zip")), CompressionMode.Compress))
                gz.Write(new byte[] { 98, 97, 99, 107, 117, 112 }, 0, 6);   // "backup"
            File.WriteAllText(Path.Combine(root, "bad.zip"), "no archive");
            // Serves root, which holds bk.zip, a gzip stream, and bad.zip, plain text under an
            // archive's name; port receives a free loopback port.
            var server = FtpTestServer.Start(root, out var port);
            try
            {
                var ftp = new Lansazo.WcfService.Ftp("lansazo", "secret", "127.0.0.1:" + port);

                // Downloading a gzip file unpacks it under the local name given, here bk.dat.
                ftp.Download(Path.Combine(local, "bk.dat"), "bk.zip");
                Assert.Equal("backup", File.ReadAllText(Path.Combine(local, "bk.dat")));

                // A file that isn't gzip makes the download throw, yet the downloaded file stays
                // in place under its own name.
                Assert.ThrowsAny<Exception>(() => ftp.Download(Path.Combine(local, "bad.zip"), "bad.zip"));
                Assert.True(File.Exists(Path.Combine(local, "bad.zip")));
            }
            finally
            {
                // Kill ends the python process even when an assertion fails, so no server outlives
                // the test.
                server.Kill();
            }
        }
    }
}
