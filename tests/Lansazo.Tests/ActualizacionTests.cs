using System;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class ActualizacionTests
    {
        /// <summary>A file in each of the five folders: the list is answered only when every folder is named (Common.UploadFiles.DeleteDB).</summary>
        static readonly string[] EveryFolder = { @"Bin\CashDraw\a.dll", @"Bin\Scripts\b.dll", @"Bin\LansazoDatabaseEdition\c.dll", @"CD3\d.dll", @"Reportes3\e.dll" };

        [Fact]
        public void TheFileListAnswersTheFilesThatDifferAndIsEmptyWhenAFolderIsMissing()
        {
            // The service looks for its own files at its base folder's text followed by the file's path (Common.UploadFiles.DeleteDB).
            string bin = AppDomain.CurrentDomain.BaseDirectory + "Bin";
            Directory.CreateDirectory(bin);
            var igual = typeof(Assert).Assembly;
            var distinto = typeof(FileVersion).Assembly;
            File.Copy(igual.Location, Path.Combine(bin, Path.GetFileName(igual.Location)), true);
            File.Copy(distinto.Location, Path.Combine(bin, Path.GetFileName(distinto.Location)), true);
            var pedidos = EveryFolder
                .Select(p => new FileVersion { path = p, version = "1.0.0.0" })
                .Concat(new[]
                {
                    new FileVersion { path = @"Bin\" + Path.GetFileName(igual.Location), version = igual.GetName().Version.ToString() },
                    new FileVersion { path = @"Bin\" + Path.GetFileName(distinto.Location), version = "9.9.9.9" },
                }).ToList();

            var cambiados = new Common().GetModifiedFilesToUpdate(pedidos);

            Assert.Equal(pedidos.Where((p, i) => i != 5).Select(p => p.path), cambiados.Select(f => f.path));
            Assert.Equal(new FileInfo(distinto.Location).Length, cambiados.Last().sizeFile);

            Assert.Empty(new Common().GetModifiedFilesToUpdate(pedidos.Where(p => !p.path.StartsWith("CD3")).ToList()));
            using (var log = new FileStream(LansazoLog.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Assert.Contains("No se recibieron archivos del directorio CD3.", new StreamReader(log).ReadToEnd());
        }

        [Fact]
        public void AFileThatIsNoAssemblyIsComparedAndTheRestOfTheListIsStillAnswered()
        {
            // A file with a version that is no .NET assembly (a native library, say) is compared by its file version (Common.UploadFiles.DeleteDB).
            string bin = AppDomain.CurrentDomain.BaseDirectory + "Bin";
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "nativo.dll"), "no assembly");
            var pedidos = EveryFolder.Concat(new[] { @"Bin\nativo.dll" })
                .Select(p => new FileVersion { path = p, version = "1.0.0.0" }).ToList();

            Assert.Equal(pedidos.Select(p => p.path), new Common().GetModifiedFilesToUpdate(pedidos).Select(f => f.path));
        }
    }
}
