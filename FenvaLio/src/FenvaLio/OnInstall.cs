/*
 * Installer hooks for the add-in setup. After an all-users install, it creates the MS Project
 * add-in registration in the 64-bit registry view if that key is missing. It then copies into that
 * key the values found under the same path in the process's default LocalMachine view. After
 * uninstall it deletes the FenvaLio folder under the target directory and removes now-empty
 * directories upward from the target. It also deletes the add-in key from both the 64-bit and
 * default views. Errors in each cleanup step are caught and ignored.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace FenvaLio
{
    [RunInstaller(true)]
    public partial class OnInstall : Installer
    {
        public OnInstall()
        {
            InitializeComponent();
        }
        
        protected override void OnBeforeInstall(IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
        }

        /// <summary>
        /// Checks for a subkey under HKEY_USERS; the opened key is disposed at once, so only
        /// existence is reported.
        /// </summary>
        private bool RegistryExists(string path)
        {
            using (var key = Registry.Users.OpenSubKey(path))
            {
                return key != null;
            }
        }

        /// <summary>
        /// Same existence check relative to a given parent key, such as a specific registry view.
        /// </summary>
        private bool RegistryExists(RegistryKey key, string path)
        {
            using (var subKey = key.OpenSubKey(path))
            {
                return subKey != null;
            }
        }

        /// <summary>
        /// Registry.LocalMachine uses this process's default view; in a 32-bit process that is the
        /// redirected 32-bit branch, which differs from the 64-bit key created here. Value kinds
        /// are kept when copying. Nothing is copied when the 64-bit key already exists.
        /// </summary>
        protected override void OnAfterInstall(IDictionary savedState)
        {
            if (IsForAllUsers())
            {
                using (var localMachine64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    if (!RegistryExists(localMachine64,
                        "Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio"))
                    {
                        using (var addinKey = localMachine64.CreateSubKey("Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio",
                                   RegistryKeyPermissionCheck.ReadWriteSubTree))
                        {
                            if (addinKey != null)
                            {
                                using (var packageItemKey =
                                       Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                                           "Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio"))
                                {
                                    // Without a source key the new 64-bit key stays empty.
                                    if(packageItemKey != null)
                                        foreach (var item in packageItemKey.GetValueNames())
                                        {
                                            addinKey.SetValue(item, packageItemKey.GetValue(item), packageItemKey.GetValueKind(item));
                                        }
                                }
                            }
                        }
                    }
                }
            }

            base.OnAfterInstall(savedState);
        }

        /// <summary>
        /// The base handler runs before cleanup, so cleanup failures cannot affect it. A missing
        /// TargetDir parameter throws inside the try and skips the whole directory step.
        /// </summary>
        protected override void OnAfterUninstall(IDictionary savedState)
        {
            base.OnAfterUninstall(savedState);
            try
            {
                Context.LogMessage("Directory:'''" + Context.Parameters["TargetDir"] + "'''");
                var directory = new DirectoryInfo(Path.Combine(Context.Parameters["TargetDir"].Trim(),
                    "FenvaLio"));

                if (directory.Exists)
                {
                    SafeDeleteDirectory(directory);
                }

                // Walks upward from TargetDir, deleting each directory that has no files or
                // subdirectories and stopping at the first non-empty or missing one. Example:
                // C:\P\Co\App, left empty, is deleted, then C:\P\Co is checked and kept if
                // anything remains in it.
                var parentDirectory = new DirectoryInfo(Context.Parameters["TargetDir"].Trim());

                while (parentDirectory != null && parentDirectory.Exists)
                {
                    if (parentDirectory.GetFiles().Any() || parentDirectory.GetDirectories().Any())
                    {
                        break;
                    }

                    parentDirectory.Delete(true);
                    parentDirectory = parentDirectory.Parent;
                }
            }
            catch
            {
                // ignored
            }
            
            try
            {
                // The 64-bit entry is removed through its writable parent key; passing false to
                // DeleteSubKey avoids an exception when the key has already disappeared.
                using (var localMachine64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    if (RegistryExists(localMachine64,
                        "Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio"))
                    {
                        using (var addinsKey = localMachine64.OpenSubKey("Software\\Microsoft\\Office\\MS Project\\Addins\\",
                                   RegistryKeyPermissionCheck.ReadWriteSubTree))
                            addinsKey?.DeleteSubKey("FenvaLio", false);
                    }
                }

                // The default view is cleared as well, which covers the redirected key when the
                // process is 32-bit.
                if (RegistryExists(Registry.LocalMachine, "Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio"))
                {
                    Registry.LocalMachine.DeleteSubKey("Software\\Microsoft\\Office\\MS Project\\Addins\\FenvaLio", false);
                }
            }
            catch (Exception ex)
            {
                // ignored
            }
        }
        
        /// <summary>
        /// Recursive delete whose errors are swallowed, so a locked file leaves the directory in
        /// place without failing uninstall.
        /// </summary>
        private static void SafeDeleteDirectory(DirectoryInfo directory)
        {
            if(!directory.Exists)
                return;
            try
            {
                directory.Delete(true);
            }
            catch (Exception e)
            {
                // ignored
            }
        }

        /// <summary>
        /// True only when the AllUsers installer parameter is exactly "1".
        /// </summary>
        private bool IsForAllUsers()
        {
            return Context.Parameters.ContainsKey("AllUsers") &&
                       !string.IsNullOrEmpty(Context.Parameters["AllUsers"]) &&
                       Context.Parameters["AllUsers"] == "1";
        }
    }
}
