/*
 * Tests value anonymization against a separate data-guard HTTP process, and the add-in's add and
 * sync jobs when a guard is configured. DataGuardStandIn picks a free loopback port, starts
 * DataGuard.dll with dotnet, waits until the port accepts connections, and exposes a counter read
 * from its /asked URL. Mapping and Anonymizer build the same guard setup that UseGuard writes into
 * the server's settings.json. A test can therefore produce anonymized values itself and plant them
 * in stored steps. The fixture process is shared by DataGuardTests, while each SyncJobsTests case
 * starts its own.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FenvaLio;
using FenvaLio.Anonymization;
using FenvaLio.PluginAPI;
using log4net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Runs the net10 data-guard stand-in (stubs/DataGuard) as `dotnet DataGuard.dll port`.</summary>
    public sealed class DataGuardStandIn : IDisposable
    {
        /// <summary>
        /// Chosen before the process starts and passed to it on its command line.
        /// </summary>
        public readonly int Port = FreePort();
        private readonly Process process;

        /// <summary>
        /// Binding to port 0 makes the OS choose a free loopback port; the listener is then stopped
        /// so the caller can bind that port itself.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public DataGuardStandIn()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the output folder until it reaches the folder holding Enterprise.slnx;
            // if none exists above, dir becomes null and the loop throws.
            while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.slnx")))
                dir = dir.Parent;
            // Picks the most recently written DataGuard.dll among every build output folder under
            // bin.
            var dll = Directory.GetFiles(Path.Combine(dir.FullName, "stubs", "DataGuard", "bin"), "DataGuard.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            // Output is redirected and drained asynchronously by BeginOutputReadLine, so the child
            // never blocks on a full pipe.
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {Port}") { UseShellExecute = false, RedirectStandardOutput = true });
            process.BeginOutputReadLine();
            // Polls up to 200 times, 100 ms apart (about 20 seconds), until a TCP connection to
            // the port succeeds.
            for (var i = 0; i < 200; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // Kills the process before throwing, because a constructor that throws yields no
            // object, so Dispose would never be called.
            Dispose();
            throw new TimeoutException("data-guard stand-in did not start");
        }

        /// <summary>
        /// Each read makes a new HTTP GET and parses the body as an integer.
        /// </summary>
        public int Asked => int.Parse(new WebClient().DownloadString($"http://127.0.0.1:{Port}/asked"));

        public void Dispose()
        {
            // WaitForExit after Kill, so the process is gone and its port is released when Dispose
            // returns.
            process.Kill();
            process.WaitForExit();
        }
    }

    public class DataGuardTests : IClassFixture<DataGuardStandIn>
    {
        /// <summary>
        /// Guard and session ids, also used by the SyncJobsTests part.
        /// </summary>
        internal const string Guard = "guard-1", Session = "session-1";
        private readonly DataGuardStandIn standIn;

        public DataGuardTests(DataGuardStandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>The guard's field ids: each mapped project field by its own number.</summary>
        internal static int[] Mapping()
        {
            // 38 slots, all zero except the six listed fields, each at the index of its enum value
            // and holding that value; if Step_Name were 3, mapping[3] would be 3.
            var mapping = new int[38];
            foreach (var field in new[] { DataGuardProjectFieldMapping.Step_Name, DataGuardProjectFieldMapping.Step_Description, DataGuardProjectFieldMapping.Step_Hid,
                         DataGuardProjectFieldMapping.Step_Hyperlink, DataGuardProjectFieldMapping.Step_Tag, DataGuardProjectFieldMapping.Project_Tag })
                mapping[(int)field] = (int)field;
            return mapping;
        }

        internal static ProjectAnonymizer Anonymizer(int port)
        {
            var settings = new EnvironmentSettings
            {
                ProjectDataGuards = new List<ProjectDataGuard> { new ProjectDataGuard { Id = Guard, Address = $"http://127.0.0.1:{port}/", DataGuardMapping = Mapping() } },
                GuardOptions = new DataGuardOptions { NotAnonymisedPrefixes = new[] { "[Deleted]" } },
            };
            // The handler reads the guard list through a delegate, so it sees whatever list the
            // settings object holds at call time.
            var client = new AnonymizationClient(new GuardClientHandler(() => settings.ProjectDataGuards, LogManager.GetLogger(typeof(DataGuardTests))), new DataGuardCache());
            // The mapping is looked up by guard id with First, so an unknown id throws
            // InvalidOperationException.
            return new ProjectAnonymizer(client, new DataGuardFieldMappingProvider(id => settings.ProjectDataGuards.First(x => x.Id == id).DataGuardMapping, () => settings.GuardOptions));
        }

        /// <summary>
        /// An anonymized value begins with the id mark character; an empty string would make
        /// value[0] throw.
        /// </summary>
        internal static bool IsId(string value) => value[0] == (char)AnonimizationSettings.IdStringMark;

        [Fact]
        public void ValuesInTheCacheAreNotAskedForAgain()
        {
            var anonymizer = Anonymizer(standIn.Port);
            // Reads the counter first, because the fixture process is shared by every test in the
            // class.
            var asked = standIn.Asked;
            // Two tasks with the same name, built fresh on each call so the second Anonymize
            // starts from plain values.
            ESMProjectsDataSource TwoSteps() => new ESMProjectsDataSource { project = new ESMProject { steps = new ESMStep[] { new ESMTask { name = "Cached" }, new ESMTask { name = "Cached" } } } };

            anonymizer.Anonymize(TwoSteps(), Session, Guard);
            var again = TwoSteps();
            anonymizer.Anonymize(again, Session, Guard);
            anonymizer.Deanonymize(new[] { new ESMProjectStepsUpdate { steps = again.project.steps } }, Session, Guard);

            // Both Anonymize calls and the Deanonymize together cost one request: the first call
            // fills the cache and the rest are answered from it.
            Assert.Equal(asked + 1, standIn.Asked);
            // Deanonymize writes the plain name back into the given steps in place.
            Assert.Equal("Cached", again.project.steps[1].name);
        }
    }

    /// <summary>
    /// The add-in's jobs with a data guard (SyncJobsTests' host, Elvenix stand-in and login): the Elvenix
    /// stand-in's public settings name the guard at the port with DataGuardTests' field mapping, task tags in Text10.
    /// </summary>
    public sealed partial class SyncJobsTests
    {
        /// <summary>
        /// settings.json in the server's data folder names the guard at the given port with
        /// Mapping's ids, "[Deleted]" as a system word, and Text10 as the task tag field.
        /// </summary>
        private void UseGuard(int port) => File.WriteAllText(Path.Combine(data, "settings.json"), new JObject
        {
            ["properties"] = new JObject { ["TaskTagsFieldName"] = "Text10" },
            ["dataGuards"] = new JObject
            {
                ["ProjectDataGuardSettings"] = new JArray(new JObject { ["Id"] = DataGuardTests.Guard, ["Name"] = "Guard", ["Endpoint"] = "http://127.0.0.1:" + port, ["FieldMapping"] = new JArray(DataGuardTests.Mapping()) }),
                ["SystemWords"] = new JArray("[Deleted]"),
            },
        }.ToString());

        [Fact]
        public void AddToElvenix_WithAGuard_SendsMappedValuesAsIdsAndSystemWordsPlain()
        {
            // Each test starts its own guard process and disposes it at the end.
            using (var guard = new DataGuardStandIn())
            {
                UseGuard(guard.Port);
                using (var session = Start(p =>
                {
                    // The second task gets notes, a hyperlink and two tags, one of them starting
                    // with the system word; the third task gets a name starting with it.
                    var design = p["Tasks"][1];
                    design["Notes"] = "Budget is tight";
                    design["HyperlinkAddress"] = "http://intranet/spec";
                    design["Fields"]["Text10"] = "Customer A;[Deleted] Old tag";
                    p["Tasks"][2]["Name"] = "[Deleted] Build";
                }))
                {
                    Click(session, "addToElvenixButton");

                    // Collects each stored step's name, notes, hyperlink and tags, dropping null
                    // and empty values.
                    var values = StoredSteps(Id(session)).SelectMany(x => new[] { x["name"], x["notes"], x["hyperlink"] }.Concat(x["tags"]))
                        .Select(x => (string)x).Where(x => !string.IsNullOrEmpty(x)).ToList();
                    // Nine distinct values are stored.
                    Assert.Equal(9, values.Distinct().Count());
                    // Only the two values beginning with "[Deleted]" stay plain, in this order;
                    // every other value must be an id.
                    Assert.Equal(new[] { "[Deleted] Old tag", "[Deleted] Build" }, values.Where(x => !DataGuardTests.IsId(x)));
                }
            }
        }

        [Fact]
        public void Sync_WithAGuard_BringsElvenixChangesBackReadable()
        {
            using (var guard = new DataGuardStandIn())
            {
                UseGuard(guard.Port);
                using (var session = Added())
                {
                    var renamed = new ESMTask { name = "Design review", tags = new[] { "Key account" } };
                    var added = new ESMTask { name = "Docs" };
                    // Anonymize rewrites renamed and added in place, so their fields then hold
                    // ids, and those ids are what the next lines store.
                    DataGuardTests.Anonymizer(guard.Port).Anonymize(new ESMProjectsDataSource { project = new ESMProject { steps = new ESMStep[] { renamed, added } } }, "planner", DataGuardTests.Guard);
                    EditStored(Id(session), steps =>
                    {
                        steps[1]["name"] = renamed.name;
                        steps[1]["tags"] = new JArray(renamed.tags);
                        steps.Add(new JObject { ["kind"] = "task", ["name"] = added.name, ["summaryId"] = "1" });
                    });
                    // A rename on the host side too, so the sync has to merge changes from both
                    // sides.
                    Task(session, "Test").Name = "QA";

                    Click(session, "SyncWithElvenixButton");

                    // Readable names in the outline show the ids were turned back, and QA shows
                    // the local rename survived.
                    Assert.Equal("Relaunch 1, Design review 2, Build 2, QA 2, Docs 2, Go live 1", Outline(session));
                    // The tag id came back as the plain tag in the host's Text10 field.
                    Assert.Equal("Key account", (string)HostFile(session)["Tasks"][1]["Fields"]["Text10"]);
                    // After the sync, every stored step name is an id again.
                    Assert.All(StoredSteps(Id(session)), x => Assert.True(DataGuardTests.IsId((string)x["name"])));
                }
            }
        }

        [Fact]
        public void AddToElvenix_WithAGuardOutOfReach_ShowsTheErrorAndSendsNothing()
        {
            // A free port with nothing listening on it, so the guard can't be reached.
            UseGuard(DataGuardStandIn.FreePort());
            using (var session = Start())
            {
                Click(session, "addToElvenixButton");

                // Exactly one dialog, the error message.
                Assert.StartsWith("MessageBoxForm: Elvenix", Assert.Single(dialogs));
                // Neither a stored project file nor a pool file exists, so nothing was sent.
                Assert.False(File.Exists(StoredPath("project", Id(session))));
                Assert.False(File.Exists(StoredPath("pool", Id(session))));
            }
        }
    }
}
