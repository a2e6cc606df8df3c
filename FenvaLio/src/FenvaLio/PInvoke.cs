/*
 * Converts local drive paths into UNC form and resolves SUBST-mapped drives, using Win32 calls
 * from mpr.dll and kernel32.dll. GetUNCPath first turns a file: URI into a local path. It then
 * maps a fixed local drive to the machine's administrative share, or asks WNetGetConnection for
 * the network name of a mapped drive, with GetMachineName supplying the host name. IsSubstedPath
 * looks up the DOS device behind the path's root and, when that device points at a folder,
 * rebuilds the path on that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;

namespace FenvaLio
{
   public static class PInvoke
   {
        [DllImport("mpr.dll", CharSet = CharSet.Auto, SetLastError = true)]

        public static extern int WNetGetConnection(
     [MarshalAs(UnmanagedType.LPTStr)] string localName,
     [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName, ref int length);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint QueryDosDevice(string lpDeviceName, StringBuilder lpTargetPath, int ucchMax);

        public static string GetUNCPath(string originalPath)
        {
            // The path is lowercased first, so every path this method returns, including unchanged
            // ones, is in lower case.
            string lowerPath = originalPath.ToLower();
            Uri fileUri;
            if (lowerPath.StartsWith("file:") && Uri.TryCreate(lowerPath, UriKind.Absolute, out fileUri) && fileUri.IsFile)
                lowerPath = fileUri.LocalPath.ToLower();
            StringBuilder sb = new StringBuilder(512);
            int size = sb.Capacity;

            // Only paths with a colon as second character, or still starting with "file:", go
            // further; any other path is returned as it is.
            if (lowerPath.Length > 2 && (lowerPath[1] == ':' || lowerPath.StartsWith("file:")))
            {
                char c = lowerPath[0];
                if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z')
                {
                    #region C: drive special

                    DriveInfo[] di = DriveInfo.GetDrives();

                    IEnumerable<DriveInfo> fixedDrives = from dI in di
                                                        where dI.DriveType == DriveType.Fixed
                                                        where dI.Name.Substring(0,1).Equals(lowerPath.Substring(0, 1), StringComparison.InvariantCultureIgnoreCase)
                                                        select dI;

                    // Example: "c:\data\x.txt" on fixed drive C of host PC1 gives
                    // "\\PC1\c$\data\x.txt".
                    if (fixedDrives.Any())
                    { 
                        //Drive is physical drive on the local computer
                        return @"\\" + GetMachineName() + "\\" + lowerPath.Substring(0, 1) + "$" + lowerPath.Substring(2);
                    }

                    #endregion

                    // size starts at the buffer capacity of 512; any nonzero result, such as a
                    // drive that is not a network connection, returns the lowercased path.
                    int error = PInvoke.WNetGetConnection(lowerPath.Substring(0,2), sb, ref size);
                    if (error != 0)
                        return lowerPath;

                    // Joins the remote name with the part of the full path after its root, so
                    // "\\srv\share" and "z:\dir\f.txt" give "\\srv\share\dir\f.txt".
                    return Path.Combine(sb.ToString().TrimEnd(new char[]{}), Path.GetFullPath(lowerPath).Substring(Path.GetPathRoot(lowerPath).Length));
                }

            }

            return lowerPath;
        }

        public static string GetMachineName()
        {
            return System.Environment.MachineName;
        }

        /// <summary>
        /// Obtain the real path for a drive with a SUBST executed directory
        /// </summary>
        /// <param name="path">the path that must be translated</param>
        /// <param name="realPath">the corresponding real path</param>
        /// <returns>if the original path was colling a SUBSTed drive, it will return TRUE</returns>
        public static bool IsSubstedPath(string path, out string realPath)
        {
            StringBuilder pathInformation = new StringBuilder(250);

            string drive = null;
            uint returnSize = 0;
            realPath = null;

            try
            {
                // A root like "d:\" becomes "d:", the device-name form QueryDosDevice takes; an
                // invalid path makes the method return false.
                drive = Path.GetPathRoot(path).Replace("\\", "");
            }
            catch (ArgumentException)
            {
                return false;
            }

            // A zero result means the query failed, for example for an unknown device.
            returnSize = QueryDosDevice(drive, pathInformation, 250);

            if (returnSize == 0)
            {
                return false;
            }

            // A SUBST target is reported as "\??\" plus the folder, so "\??\C:\work" becomes
            // "C:\work\" and "S:\a.txt" gives "C:\work\a.txt".
            if (pathInformation.ToString().StartsWith(@"\??\"))
            {
                string tempRealPath = pathInformation.ToString().Remove(0, 4);
                tempRealPath = tempRealPath + (pathInformation.ToString().EndsWith("\\") ? "" : "\\");
                realPath = Path.Combine(tempRealPath, path.Replace(Path.GetPathRoot(path), ""));
                return true;
            }

            // Any other device, such as a plain volume, leaves the path unchanged.
            realPath = path;
            return false;
        }
    }
}
