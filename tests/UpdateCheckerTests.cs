/*
 * Tests UpdateChecker against a local HTTP server that serves files from a folder under the tests'
 * home and is reached through the http_proxy environment variable. Each test starts the server in
 * a using block, so it is disposed when the test ends, and writes the files to serve before
 * calling UpdateChecker.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace MelraTix.Tests
{
    public class UpdateCheckerTests
    {
        private static readonly string Folder = Path.Combine(Ui.Home, "updates");

        /// <summary>The stand-in update host, reached through http_proxy.</summary>
        private static StandIn UpdateHost()
        {
            Directory.CreateDirectory(Folder);
            // Binding to port 0 lets the system pick a free port; the listener is stopped so that
            // the server can take that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            StandIn host = new StandIn(Path.Combine("updates", "server.py"), "\"" + Folder + "\" --port " + port, () => true);
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
            return host;
        }

        [Fact]
        public void DetectsOnlyANewerMajorMinorVersion()
        {
            using (UpdateHost())
            {
                // The program is version 1.0.
                File.WriteAllText(Path.Combine(Folder, "version.txt"), "1.1.0");
                Assert.True(UpdateChecker.DetectNewVersion());
                File.WriteAllText(Path.Combine(Folder, "version.txt"), "0.9.5");
                Assert.False(UpdateChecker.DetectNewVersion());
                File.WriteAllText(Path.Combine(Folder, "version.txt"), "2.0");
                Assert.False(UpdateChecker.DetectNewVersion());
            }
        }

        [Fact]
        public void DownloadsTheServedInstaller()
        {
            using (UpdateHost())
            {
                // The Guid makes the content new on every run, so an installer left in the temp
                // folder by an earlier run cannot pass the comparison.
                File.WriteAllText(Path.Combine(Folder, "setupDoubleComfort.exe"), "installer " + Guid.NewGuid());
                Assert.True(UpdateChecker.DownloadNewVersion());
                Assert.Equal(File.ReadAllText(Path.Combine(Folder, "setupDoubleComfort.exe")), File.ReadAllText(Path.Combine(Path.GetTempPath(), "setupDoubleComfort.exe")));
            }
        }
    }
}
