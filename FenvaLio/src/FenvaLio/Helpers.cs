/*
 * Builds an Elvenix plugin API URL from a file name. A leading "ns#" switches the scheme from
 * https to http. The last dot-separated part is dropped and the remaining parts become host
 * labels. Within the last kept part, "##" introduces a port and "#" separates path segments. A
 * single plain part uses the default template; otherwise "/pluginapi" is appended unless a path
 * was given.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Microsoft.Win32;

namespace FenvaLio
{
    public static class Helpers
    {
        private const string DefaultPath = "/pluginapi";
        private const string DomainSeparator = ".";
        private const string PortSeparator = "##";
        private const string PathSeparator = "#";

        private const string HttpPrefix = "ns#";
        private const string Https = "https://";
        private const string Http = "http://";

        private static string EndpointTemplateDefault = "https://{0}.elvenix.net/pluginapi";

        public static string ConvertFilenameToElvenixEndpoint(string filename)
        {
            var sb = new StringBuilder(Https);

            filename = filename.Trim();
            if (filename.StartsWith(HttpPrefix))
            {
                sb = new StringBuilder(Http);
                filename = filename.Substring(HttpPrefix.Length);
            }

            // Empty entries from doubled dots are removed first, then Reverse/Skip/Reverse drops
            // only the final part, so "a.b.c" keeps ["a","b"].
            var nameParts = filename
                .Split(new[] {DomainSeparator}, StringSplitOptions.RemoveEmptyEntries)
                .Reverse()
                .Skip(1)
                .Reverse()
                .ToList();

            if (nameParts.Count() == 1 && !nameParts[0].Contains(PathSeparator))
            {
                return string.Format(EndpointTemplateDefault, nameParts[0]);
            }

            for (var i = 0; i < nameParts.Count - 1; i++)
            {
                sb.Append(nameParts[i]);
                sb.Append(DomainSeparator);
            }

            if (nameParts[nameParts.Count - 1].Contains(PathSeparator))
            {
                var pathData = nameParts[nameParts.Count - 1].Split(new[] { PortSeparator }, StringSplitOptions.RemoveEmptyEntries);
                // A "##" split into two or more pieces means a port follows the host label; its
                // first "#" piece is the port and the rest are path segments.
                if (pathData.Length != 1)
                {
                    sb.Append(pathData.First());

                    var portAndPath = pathData[1].Split(new[] { PathSeparator }, StringSplitOptions.RemoveEmptyEntries);

                    sb.Append(":" + portAndPath[0]);

                    if (portAndPath.Length > 1)
                        portAndPath
                            .Skip(1)
                            .Aggregate(sb, (x, y) => x.Append("/" + y));
                    else
                        sb.Append(DefaultPath);
                }
                else
                {
                    // No port: "#" alone separates the host label from path segments, and no
                    // default path is added here.
                    pathData = nameParts[nameParts.Count - 1].Split(new[] { PathSeparator }, StringSplitOptions.RemoveEmptyEntries);
                    sb.Append(pathData.First());

                    pathData
                        .Skip(1)
                        .Aggregate(sb, (x, y) => x.Append("/" + y));
                }
                
            }
            else
            {
                // Plain host label with neither port nor path, so the default "/pluginapi" path is
                // used.
                sb.Append(nameParts[nameParts.Count - 1]);
                sb.Append(DefaultPath);
            }

            return sb.ToString();
        }
    }
}
