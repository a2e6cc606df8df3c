/*
 * Wraps a COM add-in registered with the Office host so it can be reconnected, located on disk and
 * have its files replaced. Version and Path make late-bound calls on the add-in's own object. When
 * those calls fail, they fall back to an empty Version or to a registry lookup. UpdateMyFiles
 * writes downloaded files into the add-in's folder, and Reload disconnects the add-in, refreshes
 * the add-in collection and reconnects.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;

namespace FenvaLio.UpdateSystem
{
    public class ExternalPlugin
    {
        private const string BackupDir = "backup";
        private string VersionBackupDir;
        private readonly COMAddIn _addin;
        private readonly COMAddIns _allAddins;

        public ExternalPlugin(COMAddIn addin, COMAddIns allAddins)
        {
            _addin = addin;
            _allAddins = allAddins;
            // Fixed at construction as the date in yyyy-MM-dd form, an underscore and the version
            // reported at that moment.
            VersionBackupDir = $"{System.DateTime.Today:yyyy-MM-dd}_{Version}";
        }

        public void Reload()
        {
            // Disconnects first so the add-in is unloaded while COMAddIns.Update refreshes the
            // collection, then reconnects it.
            Disable();
            _allAddins.Update();
            Enable();
        }

        public System.Version Version
        {
            get
            {
                try
                {
                    // Any failure gives version 0.0, which compares lower than any real version.
                    return _addin.Object.GetVersion() as System.Version;
                }
                catch (Exception)
                {
                    return new System.Version();
                }
            }
        }

        public string Path {
            get
            {
                try
                {
                    return _addin.Object.GetPath() as string;
                }
                catch (Exception)
                {
                    return GetPathFromRegistry();
                }
            }
        }

        /// <summary>
        /// Looks under the current user's add-in key for a subkey named FenvaLio, compared
        /// case-insensitively. It reads that subkey's Manifest value and returns the folder holding
        /// the manifest file. If the key or subkey is absent, it returns an empty string.
        /// </summary>
        private string GetPathFromRegistry()
        {
            const string regKey = @"Software\Microsoft\Office\MS Project\Addins";
            const string keyName = "FenvaLio";

            using (var view = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regKey))
            {
                if (view != null && view.SubKeyCount > 0)
                {
                    if (view.GetSubKeyNames().Select(x => x.ToLower()).Contains(keyName.ToLower()))
                        {
                            // The Manifest value can carry a "|vstolocal" suffix. Splitting on it
                            // and taking the first part leaves only the manifest URI, which
                            // Uri.LocalPath turns into a file path.
                            var manifest = view.OpenSubKey(keyName).GetValue("Manifest").ToString().Split(new[] { "|vstolocal" }, StringSplitOptions.RemoveEmptyEntries).First();
                            
                        var fileInfo = new FileInfo(new Uri(manifest).LocalPath);
                        return fileInfo.Directory?.FullName;
                    }

                }
            }

            return String.Empty;

        }

        public void Disable()
        {
            _addin.Connect = false;
        }

        public void Enable()
        {
            _addin.Connect = true;
        }

        public void UpdateMyFiles(System.Collections.Generic.List<File> files)
        {
            // If Path fell back to an empty string, constructing DirectoryInfo throws here.
            var dirInfo = new DirectoryInfo(Path);
            var filesList = dirInfo.GetFiles().Select(x => x.Name.ToLower()).ToList();
            foreach (var file in files)
            {
                var filePath = System.IO.Path.Combine(dirInfo.FullName, file.Name);
                // An existing file is deleted first because OpenWrite overwrites in place. A
                // shorter new body would otherwise leave the old trailing bytes.
                if (filesList.Contains(file.Name.ToLower()))
                    new FileInfo(filePath).Delete();
                using (var writer = new BinaryWriter(System.IO.File.OpenWrite(filePath)))
                {
                    writer.Write(file.Body);
                }
            }
        }

        /// <summary>
        /// Creates backup\&lt;date&gt;_&lt;version&gt; under the add-in folder. If folders with
        /// that prefix already exist, their count is appended, so with two existing the new folder
        /// ends in "_2".
        /// </summary>
        private DirectoryInfo CreateBackupDirectory()
        {
            var dirInfo = new DirectoryInfo(System.IO.Path.Combine(Path, BackupDir));
            if(!dirInfo.Exists)
                dirInfo.Create();
            var subDirs = dirInfo.GetDirectories(VersionBackupDir + "*");
            return !subDirs.Any() ? dirInfo.CreateSubdirectory(VersionBackupDir) : dirInfo.CreateSubdirectory(VersionBackupDir + "_" + subDirs.Length);
        }


        private void CheckDirectoryAccess(string path)
        {
            
        }

    }
}
