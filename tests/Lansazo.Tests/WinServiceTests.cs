using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Linq;
using Lansazo.WinService;
using Xunit;
using Xunit.Abstractions;

// Under Mono, EF's search for the model's resources (res://*/) looks at System.Web's hosting environment, which
// switches ConfigurationManager to System.Web's configuration: from then on the process reads no appSettings.
// The Windows service reads its schedule from appSettings, and the chat store's and the tax configuration client's
// stand-ins their data files' names (ChatCodigoPostalTests), so those tests run before the tests that use a context.
[assembly: TestCollectionOrderer("Lansazo.Tests.WinServiceTestsFirst", "Lansazo.Tests")]

namespace Lansazo.Tests
{
    public class WinServiceTests
    {
        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void StartReadsScheduleSettingsWithDefaultsAndSwitchesOffABadInterval()
        {
            var service = new LansazoWinService();
            Call(service, "OnStart", new object[] { new string[0] });

            Assert.True(service.esIntervalo);
            Assert.Equal(TimeSpan.FromHours(168), service.Intervalo);   // empty Intervalo: the default
            Assert.False(service.EsCostoPromedio);                       // 00:00:00 turns it off
            Assert.True(service.EsAuditoria);
            Assert.Equal(TimeSpan.FromMinutes(3), service.IntervaloAudit);
        }

        [Fact]
        public void AuditCounterAddsOneTickAndResetsWhenItsIntervalIsReached()
        {
            var service = new LansazoWinService { IntervaloAudit = TimeSpan.FromMinutes(3) };

            Call(service, "esIntervalo_timeAudit");
            Call(service, "esIntervalo_timeAudit");
            Assert.Equal(TimeSpan.FromMinutes(2), Field<TimeSpan>(service, "elapsedTimeAudit"));

            // The third tick reaches the interval: the audit runs (and fails here without IIS), then the counter restarts.
            Call(service, "esIntervalo_timeAudit");
            Assert.Equal(TimeSpan.Zero, Field<TimeSpan>(service, "elapsedTimeAudit"));
        }

        [Fact]
        public void InstanceBackupsGoOnToTheNextInstanceWhenTheFtpSetupFails()
        {
            // Two instances, one database each, in the config of a domain of their own (the tests' config holds none).
            var config = Path.Combine(Path.GetTempPath(), "lansazo-instances-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<configuration><appSettings><add key='Server' value='127.0.0.1(S)127.0.0.2' />"
                + "<add key='User' value='sa(U)sa' /><add key='DataBase' value='demo(DB)demo' /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain("instances", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                domain.DoCallBack(BackUpInstancesWithoutFtpClient);

                Assert.Equal("127.0.0.2", domain.GetData("server"));   // the second instance was reached
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        static void BackUpInstancesWithoutFtpClient()
        {
            // ToFTP with the service's FTP client not made: the FTP setup throws before the first connection.
            var service = new LansazoWinService { ToFTP = true, PasswordInstanceDecrip = "secreto(P)secreto" };
            Call(service, "BackUpsByInstances");
            AppDomain.CurrentDomain.SetData("server", Field<Microsoft.SqlServer.Management.Smo.Server>(service, "server").ConnectionContext.ServerInstance);
        }

        [Fact]
        public void FtpUploadPutsTheBackupOnTheServer()
        {
            var root = Path.Combine(Path.GetTempPath(), "lansazo-ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "bk"));
            var server = FtpTestServer.Start(root, out var port);
            try
            {
                var file = Path.Combine(Path.GetTempPath(), "BK_Test.bak");
                File.WriteAllText(file, "backup");
                var ftp = new Ftp("lansazo", "secret") { FtpServerIP = "127.0.0.1:" + port, FtpFolder = "/bk" };

                ftp.Upload(file, new EventLog("LansazoEventLog") { Source = "LansazoSource" });

                Assert.Equal("backup", File.ReadAllText(Path.Combine(root, "bk", "bk_test.bak")));

                // A download that is no archive fails to the caller and keeps what came down.
                File.WriteAllText(Path.Combine(root, "bad.gz"), "no archive");
                var local = Directory.CreateDirectory(Path.Combine(root, "local")).FullName;
                Assert.ThrowsAny<Exception>(() => ftp.Download(local, "bad.gz"));
                Assert.True(File.Exists(Path.Combine(local, "bad.gz")));
            }
            finally
            {
                server.Kill();
            }
        }
    }

    public class WinServiceTestsFirst : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains(nameof(WinServiceTests)) || c.DisplayName.Contains(nameof(ChatCodigoPostalTests)) ? 0 : 1);
        }
    }
}
