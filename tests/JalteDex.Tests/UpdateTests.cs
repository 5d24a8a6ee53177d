using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Nimble.Utils;
using Xunit;

namespace JalteDex.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Check for updates against the stand-in server: a newer version is downloaded and unpacked
        /// into the program's folder, the same version is up to date, and with no server or no
        /// updater the check reports a problem that the log explains.
        /// </summary>
        [Fact]
        public void CheckUsesTheServersAnswer()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var app = Directory.CreateDirectory(Path.Combine(dir, "app")).FullName;
            var updater = Path.Combine(Path.GetTempPath(), "NimbleUpdate.exe");
            bool updaterWasThere = File.Exists(updater);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            File.WriteAllText(Path.Combine(dir, "new.txt"), "new");
            Run("-m zipfile -c update.zip new.txt", dir).WaitForExit();
            File.WriteAllText(Path.Combine(dir, "app.config"), "<configuration><appSettings><add key=\"WebSite\" value=\"http://127.0.0.1:" + port + "/\" /></appSettings></configuration>");

            // The configuration file gives WebSite; the updater unpacks beside the entry assembly, so
            // the domain's entry assembly is a copy of the updater in dir/app.
            var domain = AppDomain.CreateDomain("update", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(dir, "app.config") });
            try
            {
                domain.ExecuteAssembly(AssemblyUtils.ExtractResource("NimbleUpdate.exe", app), new[] { "--url=file://" + Path.Combine(dir, "update.zip"), "--path=" + app });
                domain.SetData("log", Path.Combine(dir, "update.log"));

                Assert.Equal("updated 3.0.1.0", Check(domain, dir, port, "3.0.1.0"));
                Assert.Equal("new", File.ReadAllText(Path.Combine(app, "new.txt")));
                // An updater that cannot be written is a problem reported, not the program's end.
                File.Delete(updater);
                Directory.CreateDirectory(updater);
                var unwritable = Check(domain, dir, port, "3.0.1.0");
                Directory.Delete(updater);
                Assert.Equal("error", unwritable);
                Assert.Equal("up to date", Check(domain, dir, port, "3.0.0.0"));
                Assert.Equal("error", Check(domain, dir, port, null));
                Assert.Contains("Error during check next update version", File.ReadAllText(Path.Combine(dir, "update.log")));
                Assert.Contains("Error during download/unzip of update", File.ReadAllText(Path.Combine(dir, "update.log")));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
                if (!updaterWasThere)
                    File.Delete(updater);
            }
        }

        /// <summary>
        /// Runs the check in domain with the stand-in server offering version on port (no server
        /// when version is null).
        /// </summary>
        private static string Check(AppDomain domain, string dir, int port, string version)
        {
            var server = version == null ? null : Run(string.Format("\"{0}\" {1} {2} update.zip", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/update-server.py"), port, version), dir);
            try
            {
                while (server != null && !Listening(port))
                    Thread.Sleep(50);
                domain.DoCallBack(RunCheck);
                return (string)domain.GetData("result");
            }
            finally
            {
                if (server != null)
                {
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }

        private static void RunCheck()
        {
            Log.LogFilename = (string)AppDomain.CurrentDomain.GetData("log");
            UpdateDetails result = null;
            using (var done = new ManualResetEvent(false))
            {
                IOUtils.CheckAndUseUpdateAsync((details, alert) => { result = details; done.Set(); }, true);
                done.WaitOne();
            }
            AppDomain.CurrentDomain.SetData("result", result.Error ? "error" : result.UpdateRecommended ? "updated " + result.AssemblyVersion : "up to date");
        }

        private static Process Run(string arguments, string dir)
        {
            return Process.Start(new ProcessStartInfo("python3", arguments) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
        }

        private static bool Listening(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
