/*
 * Tests the add-in's installer steps and setup's URL-reservation dialog. InstallerTests calls the
 * installer's after-install and after-uninstall hooks through the nested Host, which gives each
 * call a fresh InstallContext with at most one parameter. Both installer tests share one
 * LocalMachine key, so each clears it before or after running and must not run alongside the
 * other. SetupDialogTests shows the reservation form modally and clicks OK from a queued callback,
 * while a timer closes any other form that opens and records its title.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenvaLio;
using FenvaLio.Installation;
using Microsoft.Win32;
using Xunit;
using File = System.IO.File;

namespace Enterprise.Tests
{
    public class InstallerTests
    {
        /// <summary>
        /// The same path is used under LocalMachine and under the 64-bit view, so all three
        /// installs and the uninstall touch one key.
        /// </summary>
        private const string AddinKey = @"Software\Microsoft\Office\MS Project\Addins\FenvaLio";

        // Mono's Installer.Install/Uninstall are empty and its InstallContext keeps the "/" of "/AllUsers=1"
        // in the key, so the steps a Windows host runs are called here as Mono's installutil calls them.
        private class Host : OnInstall
        {
            /// <summary>
            /// With no name the parameter collection stays empty, which is the case where install
            /// must leave the add-in key absent.
            /// </summary>
            public Host(string name = null, string value = null)
            {
                Context = new InstallContext();
                if (name != null)
                    Context.Parameters[name] = value;
            }

            /// <summary>
            /// A new empty saved-state table on each call means nothing carries over from one
            /// install or uninstall to the next.
            /// </summary>
            public void Install() => OnAfterInstall(new Hashtable());

            public void Uninstall() => OnAfterUninstall(new Hashtable());
        }

        // Mono's registry has one view, so the 64-bit view and Registry.LocalMachine are the same store here.
        [Fact]
        public void AllUsersInstallCreatesTheAddinKeyIn64BitViewOnlyWhenMissing()
        {
            // Passing false makes the delete quiet when the key is absent, so a key left by an
            // earlier failed run is cleared without throwing.
            Registry.LocalMachine.DeleteSubKeyTree(AddinKey, false);
            try
            {
                new Host().Install();
                Assert.Null(Registry.LocalMachine.OpenSubKey(AddinKey));

                // The first all-users install creates the key; LoadBehavior is then set to 3
                // through the 64-bit view, so the next install can show whether it rewrites an
                // existing key.
                new Host("AllUsers", "1").Install();
                using (var view = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                using (var key = view.OpenSubKey(AddinKey, true))
                    key.SetValue("LoadBehavior", 3);

                // The key is already there now; reading LoadBehavior 3 back afterwards shows the
                // install kept the existing key rather than recreating it.
                new Host("AllUsers", "1").Install();
                using (var key = Registry.LocalMachine.OpenSubKey(AddinKey))
                    Assert.Equal(3, key.GetValue("LoadBehavior"));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(AddinKey, false);
            }
        }

        [Fact]
        public void UninstallDeletesTheAddinFolderItsEmptyParentsAndTheAddinKey()
        {
            // A random folder under temp bounds how far upward the removal of empty parents can
            // reach.
            var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            var target = Path.Combine(root.FullName, "Programs", "Elvenix");
            Directory.CreateDirectory(Path.Combine(target, "FenvaLio"));
            File.WriteAllText(Path.Combine(target, "FenvaLio", "FenvaLio.dll"), "");
            // other.txt keeps root non-empty, so removal of empty parents has to stop there:
            // Programs goes, while root and this file stay.
            File.WriteAllText(Path.Combine(root.FullName, "other.txt"), "");
            // The handle is closed at once because only the key's existence matters to the
            // uninstall.
            Registry.LocalMachine.CreateSubKey(AddinKey).Close();
            try
            {
                new Host("TargetDir", target).Uninstall();

                Assert.False(Directory.Exists(Path.Combine(root.FullName, "Programs")));
                Assert.True(File.Exists(Path.Combine(root.FullName, "other.txt")));
                Assert.Null(Registry.LocalMachine.OpenSubKey(AddinKey));
            }
            finally
            {
                // The recursive delete also clears anything the uninstall left behind.
                root.Delete(true);
                Registry.LocalMachine.DeleteSubKeyTree(AddinKey, false);
            }
        }
    }

    public class SetupDialogTests
    {
        [Fact]
        public void UrlReservationFormShowsTheNetshCommandAndApplyGoesOnWithoutNetsh()
        {
            // S-1-5-18 is the well-known Local System SID; the expected command shows that account
            // by name, not by SID.
            using (var form = new UrlReservationForm(new StringDictionary { { "UserSID", "S-1-5-18" } }))
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                Assert.Equal(@"netsh http add urlacl url=http://localhost:26000/ user=NT AUTHORITY\SYSTEM",
                    form.Controls["netshCommand"].Text);

                string messageBox = null;
                // The timer ticks on the UI thread while ShowDialog pumps messages, so it sees the
                // message box the OK handler opens. ToList snapshots OpenForms because closing a
                // form changes that collection. If several forms open, only the last title is
                // kept.
                timer.Tick += (s, e) =>
                {
                    foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        messageBox = other.Text;
                        other.Close();
                    }
                };
                form.Shown += (s, e) =>
                {
                    timer.Start();
                    // BeginInvoke queues the click to run after Shown returns, once the modal loop
                    // is running, so the handler's message box opens inside that loop.
                    form.BeginInvoke(new Action(() => ((Button)form.Controls["okButton"]).PerformClick()));
                };

                // A result of OK, together with the "User" message box having been seen and
                // closed, shows that Apply finishes after that message.
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("User", messageBox);
            }
        }
    }
}
