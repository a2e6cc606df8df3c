// Stand-in for the Elvenix server: serves ElvenixService (the plug-in API) over plain http on
// 127.0.0.1 at http://127.0.0.1:PORT/pluginapi and its SSO sign-in page (SignInPage) at
// http://127.0.0.1:PORT/signin until Ctrl+C (the plug-in API at http://HOST:PORT/pluginapi on all
// addresses where HOST is given).
// Usage: mono ElvenixServer.exe PORT DATA_FOLDER [SESSION_MINUTES=60] [HOST=127.0.0.1]
using System;
using System.Globalization;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using FenvaLio.PluginAPI;

namespace ElvenixServer
{
    public sealed class ElvenixHost : IDisposable
    {
        private readonly ServiceHost host;
        private readonly SignInPage signInPage;

        /// <summary>
        /// Another host name than 127.0.0.1 (served on all addresses) lets clients reach it through an HTTP proxy,
        /// which they bypass for loopback addresses.
        /// </summary>
        public ElvenixHost(int port, string dataFolder, TimeSpan sessionLifetime, string hostName = "127.0.0.1")
        {
            Service = new ElvenixService(dataFolder, sessionLifetime);
            Address = $"http://{hostName}:{port}/pluginapi";
            host = new ServiceHost(Service);
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                HostNameComparisonMode = hostName == "127.0.0.1" ? HostNameComparisonMode.Exact : HostNameComparisonMode.StrongWildcard,
            };
            host.AddServiceEndpoint(typeof(IPluginDataSource), binding, Address);
            host.Open();
            SignInAddress = $"http://{hostName}:{port}/signin";
            signInPage = new SignInPage((hostName == "127.0.0.1" ? SignInAddress : $"http://+:{port}/signin") + "/", Service);
        }

        public ElvenixService Service { get; }

        public string Address { get; }

        /// <summary>The SSO sign-in page, for settings.json's authorizationEndpoint.</summary>
        public string SignInAddress { get; }

        public void Dispose()
        {
            signInPage.Dispose();
            host.Close();
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: ElvenixServer.exe PORT DATA_FOLDER [SESSION_MINUTES=60] [HOST=127.0.0.1]");
                Environment.Exit(2);
            }
            var minutes = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 60;
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using (var server = new ElvenixHost(int.Parse(args[0]), args[1], TimeSpan.FromMinutes(minutes), args.Length > 3 ? args[3] : "127.0.0.1"))
            {
                Console.WriteLine("Elvenix stand-in listening on " + server.Address + ", sign-in page " + server.SignInAddress);
                stop.WaitOne();
            }
        }
    }
}
