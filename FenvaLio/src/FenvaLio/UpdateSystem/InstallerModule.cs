/*
 * Polls an update source in the background. When a version newer than the installed plugin
 * appears, it shows an update button on the ribbon that downloads that version's .msi and starts
 * msiexec. The constructor only builds the polling task, and Start runs it at most once per
 * instance. A ManualResetEvent pauses polling while an offered update is pending and is reset
 * after the user installs it. Ribbon changes are posted through a hidden Control created on the
 * constructing thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;

namespace FenvaLio.UpdateSystem
{
    public class InstallerModule{
        private readonly INetworkHandler _networkHandler;
        private readonly ExternalPlugin _plugin;
        private readonly Task _task;
        private bool isStarted = false;

        public InstallerModule(INetworkHandler networkHandler, INotificationHandler notificationHandler, RibbonMSP ribbon, bool forAllUserInstallation, string installedPath)
        {
            _networkHandler = networkHandler;
            var waiter = new ManualResetEvent(false);
            var currentVersion = new ElvenixPluginInfo().GetVersion();
            // The ribbon belongs to the thread that builds the module; the polling task posts its changes there.
            var ribbonThread = new Control();
            // CreateControl makes the window handle now, on this thread. BeginInvoke needs that
            // handle and runs its delegate on the thread that owns it.
            ribbonThread.CreateControl();
            _task = new Task(() =>
            {
                while (true)
                {
                    // WaitOne(1) returns true while the event is set, so polling stays parked in
                    // 5-minute sleeps while an offer is pending.
                    while (waiter.WaitOne(1)) 
                        Thread.Sleep(TimeSpan.FromMinutes(5));
                    try
                    {
                        // Last is the newest version because GetAllVersions sorts ascending. An
                        // empty source makes Last throw, and the general catch below logs that.
                        var availableVersion = _networkHandler.GetAllVersions().Last();
                        if (availableVersion.Version > currentVersion)
                        {
                            // Set before posting to the ribbon, so the following rounds wait
                            // instead of offering the same version again.
                            waiter.Set();
                            ribbonThread.BeginInvoke((Action)(() => {
                            ribbon.UpdatePlugin.Visible = true;
                            ribbon.UpdatePlugin.Click += (sender, e) =>
                            {
                                try
                                {
                                    DownLoadAndRunMsi(availableVersion, forAllUserInstallation, installedPath);
                                    // Raising currentVersion means later polls only offer
                                    // something newer than what was just installed.
                                    currentVersion = availableVersion.Version;
                                    ribbon.UpdatePlugin.Visible = false;

                                    MessageBox.Show("Please restart MSProject after installation process is completed", "Restart required", MessageBoxButtons.OK);

                                    // Clearing the event lets the loop resume checking for
                                    // updates.
                                    waiter.Reset();
                                }
                                catch (Exception ex)
                                {
                                    _logger.Error(ex.Message, ex);
                                    throw;
                                }
                            };
                            }));
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        return;
                    }
                    catch (Exception e)
                    {
                        _logger.Error(e.Message, e);
                    }
                    Thread.Sleep(TimeSpan.FromMinutes(5));
                }
            });


        }


        public void Start()
        {
            if (isStarted) return;
            isStarted = true;
            _task.Start();
        }

        /// <summary>
        /// With an empty targetPath, TARGETDIR is omitted and msiexec uses its default location.
        /// Backslashes in TARGETDIR are doubled. Process.Start returns as soon as msiexec launches,
        /// without waiting for the install.
        /// </summary>
        private void DownLoadAndRunMsi(VersionDTO lastVersion, bool forAllUsers, string targetPath)
        {
            string targetDir = null;

            if (!string.IsNullOrEmpty(targetPath))
                targetDir = targetPath;
            else
                _logger.Debug("targetdir is empty!!! using default");

            var tempDirectory = GetTemporaryDirectory();
            var installer =
                _networkHandler.GetFilesForVersion(
                    lastVersion.Version).First(x => x.Name.EndsWith(".msi"));
            var file = new FileInfo(Path.Combine(tempDirectory.FullName, installer.Name));
            System.IO.File.WriteAllBytes(file.FullName, installer.Body);
            string arg = string.Format("/i \"{0}\" OVERRIDESETTINGS=false /passive", file);
            if(forAllUsers)
                arg += " ALLUSERS=1";
            
            arg += string.IsNullOrEmpty(targetDir) ? "" : " TARGETDIR=\"" + targetDir.Replace(@"\",@"\\") + "\"";
            System.Diagnostics.Process.Start("msiexec", arg);
        }


        /// <summary>
        /// Each call makes a new folder with a random name under the user's temp path.
        /// </summary>
        public DirectoryInfo GetTemporaryDirectory()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        public void Shutdown()
        {
        }
        static ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
