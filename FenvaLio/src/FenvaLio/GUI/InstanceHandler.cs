/*
 * Keeps a map from endpoint to ConnectionInfo plus the endpoint used last. Both are loaded once in
 * the constructor and written back on every AddConnectionInfo. The list is stored as a JSON array
 * in the KnownInstances value and the last endpoint in EndpointAddress. The last endpoint may name
 * no known connection; in that case LastLogin and GetAllConnections make up an entry holding only
 * the endpoint.
 */
using FenvaLio.HttpExtensions;
using log4net;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using FenvaLio.Validation;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Linq;
using System.Text;

namespace FenvaLio.GUI
{
    /// <summary>
    /// Remembers known endpoints with their user names, and the last one used, under
    /// HKCU\Software\Elvenix.
    /// </summary>
    public class InstanceHandler : IInstanceHandler
    {
        private string LastLoginKey;
        private const string ElvenixRegistryKey = "Elvenix";
        private const string SoftwareRegistryKey = "Software";
       

        /// <summary>
        /// Keyed by Endpoint, so adding a connection for an endpoint already known replaces its
        /// stored user name.
        /// </summary>
        private Dictionary<string, ConnectionInfo> Connections = new Dictionary<string, ConnectionInfo>();

        public InstanceHandler()
        {
            LoadDataFromRegistry();
        }

        public ConnectionInfo LastLogin
        {
            get
            {
                return LastLoginKey == null || !Connections.ContainsKey(LastLoginKey) ?
                new ConnectionInfo
                {
                    Endpoint = LastLoginKey,
                    Username = null
                } :
                Connections[LastLoginKey];
            }
        }

        public IEnumerable<ConnectionInfo> GetAllConnections()
        {
            // Lists the last endpoint first when it has no stored entry, so a picker built from
            // this still offers it.
            if (LastLoginKey != null && !Connections.ContainsKey(LastLoginKey))
                yield return new ConnectionInfo { Endpoint = LastLoginKey };

            foreach (var item in Connections)
                yield return item.Value;
        }

        public void AddConnectionInfo(ConnectionInfo connectionInfo)
        {
            Connections[connectionInfo.Endpoint] = connectionInfo;
            LastLoginKey = connectionInfo.Endpoint;
            SaveDataToRegistry();
        }

        private void SaveDataToRegistry()
        {
            try
            {
                // Creates the Elvenix subkey when it is missing, comparing names without regard to
                // case. Any exception in this method is caught and dropped, so the in-memory state
                // keeps the change even if nothing is written.
                if (!Registry.CurrentUser.OpenSubKey(SoftwareRegistryKey).GetSubKeyNames().Any(x => x.Equals(ElvenixRegistryKey, StringComparison.InvariantCultureIgnoreCase)))
                {
                    using (var regKey = Registry.CurrentUser.OpenSubKey(SoftwareRegistryKey, true))
                    {
                        regKey?.CreateSubKey(ElvenixRegistryKey);
                    }
                }
                using (var regKey = Registry.CurrentUser.OpenSubKey(@"Software\Elvenix", true))
                {
                    if (regKey != null)
                    {
                        regKey.SetValue("EndpointAddress", LastLoginKey, RegistryValueKind.String);
                        // With no connections, KnownInstances is left as it was.
                        if (Connections.Any())
                        {
                            var serializer = new DataContractJsonSerializer(typeof(List<ConnectionInfo>));
                            using (var stream = new MemoryStream())
                            {
                                serializer.WriteObject(stream, Connections.Select(x => x.Value).ToList());
                                regKey.SetValue("KnownInstances", System.Text.Encoding.Default.GetString(stream.ToArray()));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void LoadDataFromRegistry()
        {
            using (var regKey = Registry.CurrentUser.OpenSubKey(@"Software\Elvenix"))
            {
                if (regKey != null)
                {
                    LastLoginKey = regKey.GetValue("EndpointAddress")?.ToString();
                    // A missing value reads as an empty array; NUL characters are removed before
                    // parsing.
                    var items = regKey.GetValue("KnownInstances", "[]").ToString().Replace("\0", string.Empty);
                    var ser = new DataContractJsonSerializer(typeof(List<ConnectionInfo>));
                    using (var ms = GenerateStreamFromString(items))
                    {
                        // The map is replaced only by a non-empty list. Two entries with the same
                        // endpoint make ToDictionary throw, and the constructor passes that
                        // exception on.
                        if (ser.ReadObject(ms) is List<ConnectionInfo> result && result.Any())
                            Connections = result.ToDictionary(x => x.Endpoint, x => x);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the string through a StreamWriter with its default encoding and rewinds to
        /// position 0 so the reader starts at the beginning. The writer is not disposed because
        /// that would close the stream, which the caller owns.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
    }
}
