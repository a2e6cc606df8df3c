/*
 * Finds the current user's default web browser by reading the http URL association from the
 * registry. That association gives a ProgId, which is looked up twice: under HKEY_CLASSES_ROOT for
 * the executable path of its shell open command, and against a fixed list of known ProgIds for a
 * BrowserApp value. GetDefaultBrowser is the only public entry point and combines both lookups
 * into a Browser. When no association exists, the ProgId is empty, so the type is Unknown.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace FenvaLio
{
    public static class BrowserExtensions
    {
        private const string ChromeProgId = "ChromeHTML";
        private const string EdgeChromiumProgId = "AppXq0fevzme2pys62n3e0fbqa7peapykr8v";
        private const string IeProgId = "IE.HTTP";
        private const string FirefoxProgId = "FirefoxURL";
        private const string OperaProgId = "OperaStable";
        private const string SafariProgId = "SafariHTML";

        public static Browser GetDefaultBrowser()
        {
            var progId = GetDefaultBrowserProgId();

            return new Browser(GetFullPath(progId), GetBrowserTypeByProgId(progId));
        }

        /// <summary>
        /// Reads the default value of the open command, which typically holds a quoted executable
        /// followed by arguments. It strips all quotes, lowercases the text and cuts everything
        /// after the last ".exe". Example: "\"C:\App\b.exe\" -- \"%1\"" becomes "c:\app\b.exe --
        /// %1" and then "c:\app\b.exe". FileInfo.FullName makes the result absolute. It returns ""
        /// when the command key is missing.
        /// </summary>
        private static string GetFullPath(string progId)
        {
            var appKey = progId + "\\shell\\open\\command";

            using (var key = Registry.ClassesRoot.OpenSubKey(appKey))
            {
                if (key == null) return "";
                var path = key.GetValue(null).ToString().ToLower().Replace("\"", "");
                // The string is trimmed only when arguments follow the executable; a command
                // already ending in ".exe" is kept whole.
                if (!path.EndsWith(".exe"))
                    path = path.Substring(0, path.LastIndexOf(".exe", StringComparison.Ordinal) + ".exe".Length);
                return new FileInfo(path).FullName;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive against the constants above; null, empty or any
        /// unlisted ProgId yields Unknown.
        /// </summary>
        private static BrowserApp GetBrowserTypeByProgId(this string progId)
        {
            if (string.IsNullOrEmpty(progId)) return BrowserApp.Unknown;
            switch (progId)
            {
                case ChromeProgId:
                    return BrowserApp.Chrome;
                case EdgeChromiumProgId:
                    return BrowserApp.Edge;
                case IeProgId:
                    return BrowserApp.IE;
                case FirefoxProgId:
                    return BrowserApp.Firefox;
                case OperaProgId:
                    return BrowserApp.Opera;
                case SafariProgId:
                    return BrowserApp.Safari;
                default:
                    return BrowserApp.Unknown;
            }
        }

        /// <summary>
        /// Returns "" when the UserChoice key is missing, and null when the Progid value is absent
        /// or is not a string.
        /// </summary>
        private static string GetDefaultBrowserProgId()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(
                @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
            {
                if (key == null) return "";
                return key.GetValue("Progid") as string;
            }
        }

        /// <summary>
        /// Immutable pair of the resolved executable path and the detected browser type.
        /// </summary>
        public sealed class Browser
        {
            public string ExecString { get; }
            public BrowserApp Type { get; }

            public Browser(string execString, BrowserApp type)
            {
                ExecString = execString;
                Type = type;
            }
        }

        public enum BrowserApp
        {
            Unknown,
            IE,
            Firefox,
            Chrome,
            Opera,
            Safari,
            Edge
        }
    }
}
