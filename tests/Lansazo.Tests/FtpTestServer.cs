using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Lansazo.Tests
{
    /// <summary>The FTP tests' server: pyftpdlib on a free loopback port, serving a folder to lansazo/secret.</summary>
    static class FtpTestServer
    {
        /// <summary>Starts the server on <paramref name="root"/> and waits until it listens on <paramref name="port"/>.</summary>
        public static Process Start(string root, out int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + root + " -u lansazo -P secret")
                { UseShellExecute = false, RedirectStandardError = true });
            for (var i = 0; i < 50 && !Listening(port); i++) Thread.Sleep(100);
            return server;
        }

        static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
