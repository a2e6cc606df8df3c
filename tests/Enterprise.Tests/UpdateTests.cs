using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using FenvaLio;
using FenvaLio.GUI;
using FenvaLio.UpdateSystem;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using ProjectHost;
using ProjectHost.MSProject;
using Xunit;
using File = System.IO.File;

namespace Enterprise.Tests
{
    /// <summary>
    /// The update check as the add-in starts it: the endpoint in HKCU\Software\Elvenix names this machine, whose
    /// port 21 has the update-server stand-in (stubs/UpdateServer) or nothing.
    /// </summary>
    [Collection("AddIn")]
    public sealed class UpdateTests : IDisposable
    {
        private const string Msi = "FenvaLio Setup.msi";
        /// <summary>
        /// Field initializers run before the constructor creates the key, so this records whether
        /// it existed beforehand; Dispose then either deletes the whole key or only restores the
        /// value.
        /// </summary>
        private readonly bool _hadKey = Registry.CurrentUser.OpenSubKey(@"Software\Elvenix") != null;
        /// <summary>
        /// Null when the value was absent, in which case Dispose deletes the value instead of
        /// writing it back.
        /// </summary>
        private readonly object _endpoint;
        private readonly MemoryAppender _log = new MemoryAppender();
        /// <summary>
        /// Filled from the process's stderr event thread and read by Listed on the test thread,
        /// hence the locks.
        /// </summary>
        private readonly List<string> _served = new List<string>();
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// Stays null unless Serve ran, so Dispose kills a process only when one was started.
        /// </summary>
        private Process _server;

        public UpdateTests()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Elvenix"))
            {
                _endpoint = key.GetValue("EndpointAddress");
                key.SetValue("EndpointAddress", "http://127.0.0.1:8731");
            }
            // Ties the appender to the repository of InstallerModule's assembly, so Errors sees
            // that module's log events.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(InstallerModule).Assembly), _log);
        }

        public void Dispose()
        {
            if (_server != null)
            {
                _server.Kill();
                // Waiting for exit frees port 21 before the next test in the collection starts its
                // own server.
                _server.WaitForExit();
            }
            ((Hierarchy)LogManager.GetRepository(typeof(InstallerModule).Assembly)).Root.RemoveAppender(_log);
            // The key goes back as it was.
            if (!_hadKey)
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Elvenix", false);
            else
                using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Elvenix"))
                    if (_endpoint == null) key.DeleteValue("EndpointAddress", false);
                    else key.SetValue("EndpointAddress", _endpoint);
            Directory.Delete(_folder, true);
        }

        /// <summary>Starts the update-server stand-in on 127.0.0.1:port over folder; its log lines go to stderr, when given.</summary>
        private static Process StartServer(string folder, int port, DataReceivedEventHandler stderr = null)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Climbs from the test output folder until an ancestor holds the script; if none does,
            // dir becomes null and the loop throws.
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "UpdateServer", "serve.py")))
                dir = dir.Parent;
            var server = new Process { StartInfo = new ProcessStartInfo("/usr/bin/python3",
                $"\"{Path.Combine(dir.FullName, "stubs", "UpdateServer", "serve.py")}\" {port} \"{folder}\"") { UseShellExecute = false, RedirectStandardError = true } };
            // With no handler given, the subscription adds nothing and the redirected lines are
            // read and dropped.
            server.ErrorDataReceived += stderr;
            server.Start();
            // Asynchronous reading is what raises ErrorDataReceived, and it keeps the stderr pipe
            // drained.
            server.BeginErrorReadLine();
            // Up to 100 connection attempts 100 ms apart, about 10 seconds; the first accepted TCP
            // connection means the server is listening.
            for (var i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return server;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            server.Kill();
            throw new TimeoutException("update server did not start");
        }

        /// <summary>Serves a version folder holding the installer on 127.0.0.1:21.</summary>
        private void Serve(string version)
        {
            Directory.CreateDirectory(Path.Combine(_folder, version));
            // The content "msi 1.0.1" is what the click test expects to find in the downloaded
            // file.
            File.WriteAllText(Path.Combine(_folder, version, Msi), "msi " + version);
            // e.Data is null at end of stream, which Listed filters out.
            _server = StartServer(_folder, 21, (s, e) => { lock (_served) _served.Add(e.Data); });
        }

        /// <summary>Runs the ribbon thread's messages until the condition holds or the time is up.</summary>
        private static bool Pump(Func<bool> condition, int milliseconds = 10000)
        {
            // Each pass pumps pending messages before testing the condition, then sleeps 20 ms;
            // false after the time limit.
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < milliseconds; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (condition())
                    return true;
            }
            return false;
        }

        /// <summary>The check lists the root and then each version folder, one FTP session each.</summary>
        private bool Listed()
        {
            // With one version folder the check opens two sessions, root then version, so two
            // closed sessions mean listing has finished.
            lock (_served) return _served.Count(x => x != null && x.Contains("session closed")) >= 2;
        }

        private IEnumerable<LoggingEvent> Errors() =>
            _log.GetEvents().Where(x => x.Level == Level.Error && x.LoggerName == typeof(InstallerModule).FullName);

        [Theory]
        [InlineData("1.0.1", true)]
        [InlineData("1.0.0.0", false)]
        public void UpdateCheck_ShowsTheUpdateButtonOnlyForANewerVersion(string version, bool shown)
        {
            Serve(version);
            using (var session = AddInSession.Start(null))
            {
                Assert.True(SpinWait.SpinUntil(Listed, 10000));
                // The check has listed but still needs time to decide; until this thread pumps
                // messages, the button must stay hidden.
                Thread.Sleep(300);
                Assert.False(session.Control("UpdatePlugin").Visible, "changed off the ribbon's thread");
                // The return value is ignored; the assertion below decides, after at most 500 ms
                // of pumping.
                Pump(() => session.Control("UpdatePlugin").Visible, 500);
                Assert.Equal(shown, session.Control("UpdatePlugin").Visible);
            }
        }

        [Fact]
        public void UpdateCheck_LogsAnUnreachableServerAndShowsNothing()
        {
            using (var session = AddInSession.Start(null))
            {
                // No server was started, so the check fails and must log an error within the
                // default 10 seconds.
                Assert.True(Pump(() => Errors().Any()));
                Assert.IsType<System.Net.WebException>(Errors().First().ExceptionObject);
                Assert.False(session.Control("UpdatePlugin").Visible);
                // The failure must be logged only, with no message box or other form opened.
                Assert.Empty(Application.OpenForms);
            }
        }

        /// <summary>msiexec is the host's part (README); here its start fails, which the click logs and passes on.</summary>
        [Fact]
        public void UpdateClick_DownloadsTheMsiIntoANewTempFolderAndReportsThatMsiexecCannotStart()
        {
            Serve("1.0.1");
            using (var session = AddInSession.Start(null))
            {
                var button = session.Control("UpdatePlugin");
                Assert.True(Pump(() => button.Visible));

                // PerformClick runs the handler synchronously here, so the exception from starting
                // msiexec reaches this call.
                var error = Assert.Throws<Win32Exception>(() => button.PerformClick());

                // Single fails unless exactly one temp subfolder holds the installer.
                var msi = Directory.GetDirectories(Path.GetTempPath()).Select(x => Path.Combine(x, Msi)).Single(File.Exists);
                Assert.Equal("msi 1.0.1", File.ReadAllText(msi));
                Directory.Delete(Path.GetDirectoryName(msi), true);
                // The exception that was logged is the same instance the click rethrew.
                Assert.Same(error, Errors().Single().ExceptionObject);
                Assert.True(button.Visible);
            }
        }

        [Fact]
        public void ExternalPlugin_ReadsVersionAndPathThroughTheComObjectAndReloadsTheAddin()
        {
            using (var session = AddInSession.Start(null))
            {
                object progId = "FenvaLio";
                // The COM Item method takes its index by reference, hence the object variable.
                var plugin = new ExternalPlugin(session.Application.COMAddIns.Item(ref progId), session.Application.COMAddIns);
                var loaded = session.AddIn;

                Assert.Equal(typeof(ThisAddIn).Assembly.GetName().Version, plugin.Version);
                Assert.Equal(Path.GetDirectoryName(typeof(ThisAddIn).Assembly.Location), plugin.Path);
                plugin.Reload();
                // Reload must replace the session's add-in instance rather than keep the old one.
                Assert.NotSame(loaded, session.AddIn);
                Assert.NotNull(session.AddIn);
            }
        }
    }

    /// <summary>Nothing in the add-in opens ImportForm; here it opens over the host's project with the only repository there is.</summary>
    [Collection("AddIn")]
    public class ImportDialogTests
    {
        [Fact]
        public void ImportForm_ShowsTheProjectAndPoolAndCancelCloses()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".project.json");
            // After JSON unescaping, the pool name is the UNC path \\fileserver\pools\Team.mpp
            // asserted below.
            File.WriteAllText(file, "{ \"ResourcePoolName\": \"\\\\\\\\fileserver\\\\pools\\\\Team.mpp\" }");
            var application = new HostApplication();
            application.Open(file);
            using (var form = new ImportForm(new FakeProjectsRepository(), application))
            {
                string[] shown = null;
                form.Shown += (s, e) =>
                {
                    // Captured when the form is first shown, before any interaction changes the
                    // controls.
                    shown = new[] { "pathToProject_label", "pahtToResourcePool_label", "label2", "Warning_textBox" }.Select(x => form.Controls[x].Text)
                        .Concat(new[] { "automapResources_checkBox", "import_button" }.Select(x => form.Controls[x].Visible + " " + form.Controls[x].Enabled)).ToArray();
                    // BeginInvoke defers the cancel click until Shown returns, inside the modal
                    // loop ShowDialog runs.
                    form.BeginInvoke(new Action(() => ((Button)form.Controls["cancel_button"]).PerformClick()));
                };

                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                // Expects the file and pool paths, the two warnings, a hidden automap checkbox and
                // a visible but disabled import button.
                Assert.Equal(new[] { file, @"\\fileserver\pools\Team.mpp", "Resource pool won't be imported.", "Project already present.", "False False", "True False" }, shown);
            }
            File.Delete(file);
        }
    }
}
