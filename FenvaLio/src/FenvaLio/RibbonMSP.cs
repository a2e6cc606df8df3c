/*
 * Drives the add-in's Project ribbon tab: it shows or hides the Elvenix buttons for the active
 * project and runs the model operation behind each button. UpdateButtons sets control state from
 * two facts: whether the model already tracks the file, and whether the project is a resource
 * pool. Most click handlers call it after their operation and then invalidate the ribbon. A
 * failing operation is logged and passed to ThisAddIn.showException with a retry action, which
 * discards the user session, marks it expired and repeats the same operation. Registry helpers
 * find the endpoint address and the install folder used to build an InstallerModule.
 */
using Microsoft.Office.Interop.MSProject;
using Microsoft.Win32;
using System;
using System.IO;
using System.Text;
using FenvaLio.Anonymization;
using System.Linq;
using FenvaLio.UpdateSystem;
using MSOffice = Microsoft.Office.Core;

namespace FenvaLio
{
    using Microsoft.Office.Tools.Ribbon;

    public partial class RibbonMSP : RibbonBase
    {
        /// <summary>
        /// Recomputes button state for project p. Tracked file: a resource pool gets Send Updates,
        /// and any other project gets Sync plus the Advanced toggle. Untracked file: a pool sees a
        /// disabled Add button with an explanatory tip, and any other project sees an enabled Add
        /// button.
        /// </summary>
        public void UpdateButtons(Project p)
        {
            try
            {
                // Resets the Advanced toggle and the pool button first, so that state left over
                // from a previously active project never shows through.
                this.addResourcePool.Visible = false;
                this.AdvancedButton.Checked = false;
                this.AdvancedButton.Visible = false;
                var fileAdded = this.model.IfFileAdded(p);
                if (fileAdded)
                {
                    this.addToElvenixButton.Visible = false;
                    this.addToElvenixButton.Enabled = false;
                    if (p.IsResourcePool())
                    {
                        // we don't want resource pool to sync with elvenix
                        this.SyncWithElvenixButton.Visible = false;
                        this.SendUpdatesToElvenix.Enabled = true;
                        this.SendUpdatesToElvenix.Visible = true;
                    }
                    else
                    {
                        this.SyncWithElvenixButton.Visible = true;
                        this.SendUpdatesToElvenix.Enabled = true;
                        // Send Updates stays enabled but hidden here; AdvancedButton_Click makes
                        // it visible when the toggle is checked.
                        this.SendUpdatesToElvenix.Visible = false;
                        this.AdvancedButton.Visible = true;
                    }
                }
                else
                {
                    if (p.IsResourcePool())
                    {
                        this.SyncWithElvenixButton.Visible = false;
                        this.SendUpdatesToElvenix.Enabled = false;
                        this.SendUpdatesToElvenix.Visible = false;

                        this.addToElvenixButton.Visible = true;
                        this.addToElvenixButton.Enabled = false;
                        this.addToElvenixButton.ScreenTip = "This project doesn't connect to shared Resource Pool.";
                        this.AdvancedButton.Visible = true;
                    }
                    else
                    {
                        this.SyncWithElvenixButton.Visible = false;
                        this.SendUpdatesToElvenix.Enabled = false;
                        this.SendUpdatesToElvenix.Visible = false;
                        this.AdvancedButton.Visible = false;
                        this.AdvancedButton.Checked = false;
                        this.addResourcePool.Visible = false;
                        this.addToElvenixButton.Visible = true;
                        this.addToElvenixButton.Enabled = true;
                    }

                    // Runs after the pool check, so an untracked project without a shared pool
                    // always ends with an enabled Add button, even when the pool branch above had
                    // disabled it.
                    if (!p.HasSharedResourcePool())
                    {
                        this.addToElvenixButton.Visible = true;
                        this.addToElvenixButton.Enabled = true;
                        this.addToElvenixButton.ScreenTip =
                            "This project is not connected to the shared Resource Pool.";
                    }
                }

                // Office reads control state through callbacks, so the ribbon must be invalidated
                // before the changes appear.
                this.RibbonUI.Invalidate();
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                // Rethrows after logging, so each click handler's own catch decides how the user
                // sees the error.
                throw;
            }
        }
        
        /// <summary>
        /// Looks up a value under Software\Elvenix, first in the current-user hive and then in the
        /// local-machine hive. fromCurrentUser tells the caller which hive supplied the result.
        /// When neither hive has the key, result stays null, so callers must check result rather
        /// than the return value.
        /// </summary>
        public static bool TryGetValueFromRegistry(string key, out string result, out bool fromCurrentUser)
        {

            var usedLocalMachine = false;
            fromCurrentUser = false;
            result = null;
            
            try
            {
                // If the key is missing, OpenSubKey returns null and the lookup moves on to
                // LocalMachine. If the value is missing, GetValue returns null and the ToString
                // call throws, which the catch below also turns into the LocalMachine fallback.
                using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Elvenix"))
                {
                    if (registryKey == null)
                    {
                        usedLocalMachine = true;
                        Log.Debug("cannot open register for CurrentUser");
                    }
                    else
                    {
                        result = registryKey.GetValue(key).ToString();
                        fromCurrentUser = true;
                        return true;
                    }
                }
            }
            catch
            {
                usedLocalMachine = true;
            }
            
            if (usedLocalMachine)
            {
                // This second lookup has no catch, so a missing value under LocalMachine throws to
                // the caller.
                using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("Software\\Elvenix"))
                {
                    if (registryKey == null)
                    {
                        Log.Debug("cannot open register for LocalMachine");
                    }
                    else
                    {
                        result = registryKey.GetValue(key).ToString();
                        return true;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Returns null when no endpoint address is configured. Otherwise it builds the module from
        /// the address's host and the folder the add-in is installed in.
        /// </summary>
        private InstallerModule GetInstallerModule()
        {
            InstallerModule module = null;
            // Resolved before the address lookup, so a missing add-in registration throws even
            // when no endpoint is set.
            DirectoryInfo installationPath = this.GetCurrentInstallationFolder();
            if (TryGetValueFromRegistry("EndpointAddress", out var address, out var fromCurrentUser))
            {
                if (!string.IsNullOrEmpty(address))
                {
                    // Keeps only the host: the scheme, port and path of the stored URI are
                    // dropped, and the host is re-prefixed with ftp. A value that is not an
                    // absolute URI makes the Uri constructor throw.
                    address = "ftp://" + new Uri(address).Host;
                    module = new InstallerModule(
                        new NetworkHandler(address),
                        null,
                        this, !fromCurrentUser, installationPath.FullName);
                }
            }

            return module;
        }

        /// <summary>
        /// Checks the per-user add-in registration before the per-machine one, the same order
        /// TryGetValueFromRegistry uses.
        /// </summary>
        private DirectoryInfo GetCurrentInstallationFolder()
        {
            using (RegistryKey registryKey =
                Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio"))
            {

                if (registryKey != null)
                    return this.GetInstalledFolder(registryKey);
            }
            
            using (RegistryKey registryKey =
                Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio"))
            {
                if (registryKey != null)
                    return this.GetInstalledFolder(registryKey);
            }
            
            throw new Exception("installation is broken");
        }

        private DirectoryInfo GetInstalledFolder(RegistryKey reg)
        {
            var manifest = reg.GetValue("Manifest").ToString()
                .Split(new string[]{"|vstolocal"}, StringSplitOptions.RemoveEmptyEntries).First();
            return new FileInfo(new Uri(manifest).LocalPath).Directory;
        }

        /// <summary>
        /// Pulls remote changes into the open file. The retry path repeats the pull after forcing a
        /// fresh session.
        /// </summary>
        private void Update_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Log.Debug("Pulling File changes");
                this.model.PullFileChanges();
                this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                this.RibbonUI.Invalidate();
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                // GetTaskByUniquieId is passed so the error display can resolve tasks by unique
                // ID. The lambda is the retry action, and a failure inside it is only logged, so
                // it is never reported a second time.
                ThisAddIn.showException(exception, this.model.GetTaskByUniquieId, () =>
                {
                    try
                    {
                        this.model.DiscardUserSession();
                        this.model.User.SetSessionExpired();
                        this.model.PullFileChanges();
                        this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                        this.RibbonUI.Invalidate();
                    }
                    catch (Exception exception1)
                    {
                        Log.Error(exception1);
                    }
                });
            }
        }

        /// <summary>
        /// Same structure as Update_Click, but calls SyncProject(true) for both the first attempt
        /// and the retry.
        /// </summary>
        private void Sync_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Log.Debug("Sync changes");
                this.model.SyncProject(true);
                this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                this.RibbonUI.Invalidate();
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                ThisAddIn.showException(exception, this.model.GetTaskByUniquieId, () =>
                {
                    try
                    {
                        this.model.DiscardUserSession();
                        this.model.User.SetSessionExpired();
                        this.model.SyncProject(true);
                        this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                        this.RibbonUI.Invalidate();
                    }
                    catch (Exception exception1)
                    {
                        Log.Error(exception1);
                    }
                });
            }
        }

        /// <summary>
        /// Handler for the Add button: adds the open file to the model, or updates it there.
        /// </summary>
        private void button2_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                this.model.AddOrUpdateOpenFile(true);
                // Relabels the button only when the model reports a project version. The retry
                // path does not relabel it.
                if (this.model.HasProjectVersion())
                    this.addToElvenixButton.Label = "Save && Push to Elvenix";
                this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                this.RibbonUI.Invalidate();
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                ThisAddIn.showException(exception, this.model.GetTaskByUniquieId, () =>
                {
                    try
                    {
                        this.model.DiscardUserSession();
                        this.model.User.SetSessionExpired();
                        this.model.AddOrUpdateOpenFile(true);
                        this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                        this.RibbonUI.Invalidate();
                    }
                    catch (Exception exception1)
                    {
                        Log.Error(exception1);
                    }
                });
            }
        }

        private void PushChanges_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // The ribbon is not refreshed through UpdateButtons here, because pushing does not
                // change which buttons apply. The retry path refreshes it anyway.
                this.model.PushChanges();
                this.RibbonUI.Invalidate();
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                ThisAddIn.showException(exception, this.model.GetTaskByUniquieId, () =>
                {
                    try
                    {
                        this.model.DiscardUserSession();
                        this.model.User.SetSessionExpired();
                        this.model.PushChanges();
                        this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                        this.RibbonUI.Invalidate();
                    }
                    catch (Exception exception1)
                    {
                        Log.Error(exception1);
                    }
                });
            }
        }

        /// <summary>
        /// Shows or hides an extra control whenever the Advanced toggle changes: Add Resource Pool
        /// for a resource-pool project, or Send Updates for any other project. The active project
        /// is read again on every click, so the choice follows whichever project is current.
        /// </summary>
        private void AdvancedButton_Click(object sender, RibbonControlEventArgs e)
        {
            var advancedButton = (RibbonToggleButton)sender;
            if (advancedButton.Checked)
            {
                if (Globals.ThisAddIn.Application.ActiveProject.IsResourcePool())
                {
                    this.addResourcePool.Visible = true;
                }
                else
                {
                    this.SendUpdatesToElvenix.Visible = true;
                }
            }
            else
            {
                if (Globals.ThisAddIn.Application.ActiveProject.IsResourcePool())
                {
                    this.addResourcePool.Visible = false;
                }
                else
                {
                    this.SendUpdatesToElvenix.Visible = false;
                }
            }
            this.RibbonUI.Invalidate();
        }

        /// <summary>
        /// Runs the same AddOrUpdateOpenFile(true) call as the Add button, including the same retry
        /// path.
        /// </summary>
        private void addResourcePool_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                this.model.AddOrUpdateOpenFile(true);
                this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                this.RibbonUI.Invalidate();
            }
            catch (Exception exception)
            {
                Log.Error(exception);
                ThisAddIn.showException(exception, this.model.GetTaskByUniquieId, () =>
                {
                    try
                    {
                        this.model.DiscardUserSession();
                        this.model.User.SetSessionExpired();
                        this.model.AddOrUpdateOpenFile(true);
                        this.UpdateButtons(Globals.ThisAddIn.Application.ActiveProject);
                        this.RibbonUI.Invalidate();
                    }
                    catch (Exception exception1)
                    {
                        Log.Error(exception1);
                    }
                });
            }
        }
        /// <summary>
        /// Writes one "Index;UniqueID" line for each assignment of each task in the active project.
        /// For example, a project with two tasks of three assignments each produces six lines.
        /// </summary>
        private void GenerateAssignmentInfo_Click(object sender, RibbonControlEventArgs e)
        {
            var sb = new StringBuilder();
            // The assignments collection is untyped, so each item is cast to Assignment.
            foreach (var task in Globals.ThisAddIn.Application.ActiveProject.GetTasks())
            {
                foreach (var assignment in task.Assignments)
                    sb.AppendLine($"{((Assignment)assignment).Index};{((Assignment)assignment).UniqueID}");
            }
            // The file name is relative, so the file lands in the process's current directory,
            // named after the project GUID. A file with the same name is overwritten.
            System.IO.File.WriteAllText($"{Globals.ThisAddIn.Application.ActiveProject.GetGuid()}.csv",sb.ToString());
        }

        private void loginButton_Click(object sender, RibbonControlEventArgs e)
        {
            // Delegates to the model with no error handling, so any exception from ForceReLogin
            // leaves this handler.
            this.model.ForceReLogin();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components only on explicit disposal, not during finalization, and then
            // lets the ribbon base class release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
