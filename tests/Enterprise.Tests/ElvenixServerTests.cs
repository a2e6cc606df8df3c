extern alias StandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using FenvaLio.ApiConnectors;
using FenvaLio.PluginAPI;
using Newtonsoft.Json.Linq;
using StandIn::ElvenixServer;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The add-in's WCF client against the Elvenix stand-in, each test with its own server and data folder.</summary>
    public sealed class ElvenixServerTests : IDisposable
    {
        private const string ProjectId = "{5D2F0C1A-0001}";
        private readonly string data = Path.Combine(Path.GetTempPath(), "elvenix-" + Guid.NewGuid().ToString("N"));
        private readonly ElvenixHost server;
        private readonly PluginDataSourceApiHandler api;

        public ElvenixServerTests()
        {
            server = new ElvenixHost(DataGuardStandIn.FreePort(), data, TimeSpan.FromMinutes(5));
            api = new PluginDataSourceApiHandler(server.Address);
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(data, true);
        }

        /// <summary>What SecurityExtensions.FallbackRSAWrapper sends, with the certificate the add-in ships.</summary>
        private static string EncryptWithFallback(string text)
        {
            var certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "connector.crt"));
            return "\x7F\x7F" + Convert.ToBase64String(certificate.GetRSAPublicKey().Encrypt(Encoding.UTF8.GetBytes(text), RSAEncryptionPadding.Pkcs1));
        }

        private string LogIn(string password = "planner-pass") =>
            api.Login2(EncryptWithFallback("planner"), EncryptWithFallback(password), server.Address, null).SessionId;

        private string StoredFile => Path.Combine(data, "project-_5D2F0C1A-0001_.json");

        private void EditStoredFile(Action<JArray> edit)
        {
            var file = JObject.Parse(File.ReadAllText(StoredFile));
            edit((JArray)file["dataSource"]["project"]["steps"]);
            File.WriteAllText(StoredFile, file.ToString());
        }

        private static ESMProjectsDataSource Project(params ESMStep[] steps) =>
            new ESMProjectsDataSource { id = ProjectId, name = "Plan", project = new ESMProject { id = ProjectId, name = "Plan", steps = steps } };

        [Fact]
        public void PasswordLoginWithFallbackCredentialsOpensASession()
        {
            var session = LogIn();

            Assert.NotNull(api.GetProjectSettings(session, "", "").defaultSettings);
        }

        [Fact]
        public void WrongPasswordIsAWrongCredentialsFaultAndTheNextTryStillGoesThrough()
        {
            var fault = Assert.Throws<FaultException<DomainFault>>(() => LogIn("guess"));

            Assert.Equal(DomainError.WrongCredentials, fault.Detail.Code);
            Assert.NotEmpty(LogIn());
        }

        [Fact]
        public void ExpiredSessionIsAnInvalidSessionFault()
        {
            var session = LogIn();
            File.WriteAllText(Path.Combine(data, "expire-sessions"), "");

            var fault = Assert.Throws<FaultException<DomainFault>>(() => api.LoginWithSessionId(session, server.Address));

            Assert.Equal(DomainError.InvalidSession, fault.Detail.Code);
        }

        [Fact]
        public void ProxyAskingForCredentialsComesAsCommunicationExceptionOverA407()
        {
            var port = DataGuardStandIn.FreePort();
            using (var proxy = new HttpListener { Prefixes = { $"http://127.0.0.1:{port}/" } })
            {
                proxy.Start();
                proxy.GetContextAsync().ContinueWith(t =>
                {
                    t.Result.Response.StatusCode = 407;
                    t.Result.Response.AddHeader("Proxy-Authenticate", "Basic realm=\"proxy\"");
                    t.Result.Response.Close();
                });

                var error = Assert.Throws<CommunicationException>(() => new PluginDataSourceApiHandler($"http://127.0.0.1:{port}/pluginapi").GetPublicSettings());

                var response = Assert.IsType<HttpWebResponse>(Assert.IsType<WebException>(error.InnerException).Response);
                Assert.Equal(HttpStatusCode.ProxyAuthenticationRequired, response.StatusCode);
            }
        }

        [Fact]
        public void HandEditOfTheStoredProjectReachesAPullAndReportedIdsAreRecorded()
        {
            var session = LogIn();
            Assert.Equal(1, api.AddProject(session, "", Project(
                new ESMSummary { id = "1", name = "Phase" },
                new ESMTask { id = "2", summaryId = "1", name = "Design", assignments = new[] { new ESMAssignment { id = "7", resourceId = "r1", remainingWork = 8 } } },
                new ESMTask { id = "3", summaryId = "1", name = "Build", stepLinks = new[] { new ESMStepLink { stepId = "2" } } })).Version);

            EditStoredFile(steps =>
            {
                steps[1]["name"] = "Design review";
                steps[2].Remove();
                steps.Add(new JObject { ["summaryId"] = "1", ["name"] = "Test" });
            });
            var pull = api.PullChanges(session, 1, ProjectId);

            Assert.Equal(2, pull.FileInfo.Version);
            var update = pull.Data[ProjectId];
            Assert.Equal("Design review", Assert.Single(update.steps).name);
            Assert.Equal(new[] { "3" }, update.removedSteps);
            var added = Assert.IsType<ESMTask>(Assert.Single(update.newSteps));
            Assert.Equal("Test", added.name);

            api.UpdateTaskIds(session, ProjectId, ProjectId, new[] { new KeyValuePair<string, string>("4", added.id) });

            Assert.Contains("\"id\": \"4\"", File.ReadAllText(StoredFile));
            var next = api.PullChanges(session, 2, ProjectId);
            Assert.Equal(2, next.FileInfo.Version);
            Assert.Empty(next.Data[ProjectId].newSteps);
        }

        [Fact]
        public void StalePushIsAConflictAndSyncBringsBothSidesTogether()
        {
            var session = LogIn();
            api.AddProject(session, "", Project(new ESMTask { id = "1", name = "A" }, new ESMTask { id = "2", name = "B" }));
            EditStoredFile(steps => steps[0]["name"] = "A in Elvenix");

            var fault = Assert.Throws<FaultException<DomainFault>>(() =>
                api.PushAllData(session, 1, "", Project(new ESMTask { id = "1", name = "A" }, new ESMTask { id = "2", name = "B" })));
            Assert.Equal(DomainError.UpdateConflict, fault.Detail.Code);

            var sync = api.SyncProject(session, ProjectId, 1, ProjectId,
                Project(new ESMTask { id = "1", name = "A" }, new ESMTask { id = "2", name = "B locally" }, new ESMTask { id = "5", name = "C" }));

            Assert.Equal(3, sync.FileInfo.Version);
            var update = sync.Data[ProjectId];
            Assert.Equal("A in Elvenix", Assert.Single(update.steps).name);
            Assert.Empty(update.newSteps);
            Assert.Empty(update.removedSteps);
            var stored = JObject.Parse(File.ReadAllText(StoredFile))["dataSource"]["project"]["steps"].Select(s => (string)s["name"]);
            Assert.Equal(new[] { "A in Elvenix", "B locally", "C" }, stored);
        }
    }
}
