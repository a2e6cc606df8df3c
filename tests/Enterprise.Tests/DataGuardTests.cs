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
using Grpc.Core;
using log4net;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Runs the net10 data-guard stand-in (stubs/DataGuard) as `dotnet DataGuard.dll port`.</summary>
    public sealed class DataGuardStandIn : IDisposable
    {
        public readonly int Port = FreePort();
        private readonly Process process;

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
            while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.slnx")))
                dir = dir.Parent;
            var dll = Directory.GetFiles(Path.Combine(dir.FullName, "stubs", "DataGuard", "bin"), "DataGuard.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {Port}") { UseShellExecute = false, RedirectStandardOutput = true });
            process.BeginOutputReadLine();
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
            Dispose();
            throw new TimeoutException("data-guard stand-in did not start");
        }

        public int Asked => int.Parse(new WebClient().DownloadString($"http://127.0.0.1:{Port}/asked"));

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    public class DataGuardTests : IClassFixture<DataGuardStandIn>
    {
        private const string Guard = "guard-1", Session = "session-1";
        private readonly DataGuardStandIn standIn;

        public DataGuardTests(DataGuardStandIn standIn)
        {
            this.standIn = standIn;
        }

        private ProjectAnonymizer Anonymizer(string address = null)
        {
            var mapping = new int[38];
            foreach (var field in new[] { DataGuardProjectFieldMapping.Step_Name, DataGuardProjectFieldMapping.Step_Description, DataGuardProjectFieldMapping.Step_Hid,
                         DataGuardProjectFieldMapping.Step_Hyperlink, DataGuardProjectFieldMapping.Step_Tag, DataGuardProjectFieldMapping.Project_Tag })
                mapping[(int)field] = (int)field;
            var settings = new EnvironmentSettings
            {
                ProjectDataGuards = new List<ProjectDataGuard> { new ProjectDataGuard { Id = Guard, Address = address ?? $"http://127.0.0.1:{standIn.Port}/", DataGuardMapping = mapping } },
                GuardOptions = new DataGuardOptions { NotAnonymisedPrefixes = new[] { "[Deleted]" } },
            };
            var client = new AnonymizationClient(new GuardClientHandler(() => settings.ProjectDataGuards, LogManager.GetLogger(typeof(DataGuardTests))), new DataGuardCache());
            return new ProjectAnonymizer(client, new DataGuardFieldMappingProvider(id => settings.ProjectDataGuards.First(x => x.Id == id).DataGuardMapping, () => settings.GuardOptions));
        }

        private static ESMProjectsDataSource Project() => new ESMProjectsDataSource
        {
            project = new ESMProject
            {
                steps = new ESMStep[]
                {
                    new ESMTask { name = "Design review", notes = "Budget is tight", hid = "1.1", hyperlink = "http://intranet/spec", tags = new[] { "Customer A", "[Deleted] Old tag" }, remark1 = "kept" },
                    new ESMSummary { name = "[Deleted] Phase 0", hid = "1" },
                },
            },
        };

        private static bool IsId(string value) => value[0] == (char)AnonimizationSettings.IdStringMark;

        [Fact]
        public void AnonymisedProjectCarriesIdsForMappedFieldsAndKeepsSystemWordsPlain()
        {
            var data = Project();

            Anonymizer().Anonymize(data, Session, Guard);

            var task = data.project.steps[0];
            Assert.All(new[] { task.name, task.notes, task.hid, task.hyperlink, task.tags[0], data.project.steps[1].hid }, x => Assert.True(IsId(x), x));
            Assert.NotEqual(task.hid, data.project.steps[1].hid);
            Assert.Equal(new[] { "[Deleted] Old tag", "[Deleted] Phase 0", "kept" }, new[] { task.tags[1], data.project.steps[1].name, task.remark1 });
        }

        [Fact]
        public void UpdatesFromTheServerComeBackReadable()
        {
            var sent = Project();
            Anonymizer().Anonymize(sent, Session, Guard);
            var step = sent.project.steps[0];
            var update = new ESMProjectStepsUpdate
            {
                tags = new[] { step.tags[0], "Plain" },
                steps = new[] { step },
                newSteps = new ESMStep[] { new ESMTask { name = step.name, notes = "Typed on the server" } },
            };

            Anonymizer().Deanonymize(new[] { update }, Session, Guard);

            Assert.Equal(new[] { "Customer A", "Plain" }, update.tags);
            Assert.Equal(new[] { "Design review", "Budget is tight", "1.1", "http://intranet/spec", "Customer A", "[Deleted] Old tag" },
                new[] { step.name, step.notes, step.hid, step.hyperlink, step.tags[0], step.tags[1] });
            Assert.Equal(new[] { "Design review", "Typed on the server" }, new[] { update.newSteps[0].name, update.newSteps[0].notes });
        }

        [Fact]
        public void ValuesInTheCacheAreNotAskedForAgain()
        {
            var anonymizer = Anonymizer();
            var asked = standIn.Asked;
            ESMProjectsDataSource TwoSteps() => new ESMProjectsDataSource { project = new ESMProject { steps = new ESMStep[] { new ESMTask { name = "Cached" }, new ESMTask { name = "Cached" } } } };

            anonymizer.Anonymize(TwoSteps(), Session, Guard);
            var again = TwoSteps();
            anonymizer.Anonymize(again, Session, Guard);
            anonymizer.Deanonymize(new[] { new ESMProjectStepsUpdate { steps = again.project.steps } }, Session, Guard);

            Assert.Equal(asked + 1, standIn.Asked);
            Assert.Equal("Cached", again.project.steps[1].name);
        }

        [Fact]
        public void UnreachableGuardThrowsAndLeavesTheProjectPlain()
        {
            var data = Project();

            var error = Assert.Throws<AggregateException>(() => Anonymizer($"http://127.0.0.1:{DataGuardStandIn.FreePort()}/").Anonymize(data, Session, Guard));

            Assert.Equal(StatusCode.Unavailable, Assert.IsType<RpcException>(error.InnerException).StatusCode);
            Assert.Equal("Design review", data.project.steps[0].name);
        }
    }
}
