/*
 * Starts the detected default browser executable with the URL passed as a quoted --app argument.
 */
using System.Diagnostics;

namespace FenvaLio
{
    public static class SSOExtensions
    {
        public static void OpenDefaultBrowser(string url)
        {
            var browser = BrowserExtensions.GetDefaultBrowser();

            Process.Start(browser.ExecString ?? "", "--app=\"" + url + "\"");
        }
    }
}
