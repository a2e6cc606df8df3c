extern alias StandIn;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using FenvaLio;
using FenvaLio.GUI;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using ProjectHost;
using StandIn::ElvenixServer;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Logging in to the Elvenix stand-in from the add-in as the host starts it.</summary>
    [Collection("AddIn")]
    public sealed class LoginTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "elvenix-" + Guid.NewGuid().ToString("N"));
        private readonly ElvenixHost server;
        private readonly string endpoint;
        private readonly List<string> messages = new List<string>();

        public LoginTests()
        {
            server = new ElvenixHost(FreePort(), data, TimeSpan.FromMinutes(5));
            endpoint = server.Address.Replace("/pluginapi", "");
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(data, true);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private const string ProjectId = "plan-1";

        private string StoredProject => Path.Combine(data, "project-" + ProjectId + ".json");

        /// <summary>The sample project as added to Elvenix, with its file there as a planner would write it by hand (version 1 once read).</summary>
        private string AddedProject()
        {
            File.WriteAllText(StoredProject, new JObject { ["id"] = ProjectId, ["dataSource"] = new JObject { ["project"] = new JObject { ["id"] = ProjectId, ["name"] = "Plan" } } }.ToString());
            var project = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.project.json")));
            project["DocumentProperties"] = new JObject { ["ElvenixGuid"] = ProjectId, ["ElvenixVersion"] = 1 };
            var path = Path.Combine(data, "local.project.json");
            File.WriteAllText(path, project.ToString());
            return path;
        }

        /// <summary>A planner renames the project in Elvenix, which makes version 2 with no step changed.</summary>
        private void RenameStoredProject()
        {
            var stored = JObject.Parse(File.ReadAllText(StoredProject));
            stored["dataSource"]["project"]["name"] = "Plan B";
            File.WriteAllText(StoredProject, stored.ToString());
        }

        /// <summary>Closes the message saying what a pull changed.</summary>
        private static bool Statistics(Form form)
        {
            if (form.Text != "Elvenix")
                return false;
            form.DialogResult = DialogResult.OK;
            return true;
        }

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Clicks the ribbon control; each modal dialog shown meanwhile goes to the next step until that step
        /// returns true. Any other dialog fails the test, and so does a step still waiting after 30 s; both are cancelled.
        /// </summary>
        private static void Click(AddInSession session, string control, params Func<Form, bool>[] steps)
        {
            var next = 0;
            var last = (Form)null;
            var unexpected = new List<string>();
            var waiting = Stopwatch.StartNew();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (form == null)
                        return;
                    if (next < steps.Length && steps[next](form))
                    {
                        next++;
                        last = form;
                        waiting.Restart();
                    }
                    else if (next == steps.Length && form != last || waiting.Elapsed > TimeSpan.FromSeconds(30))
                    {
                        unexpected.Add(form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(x => x.Text)));
                        form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                session.Control(control).PerformClick();
            }
            Assert.True(unexpected.Count == 0, string.Join("|", unexpected));
            Assert.Equal(steps.Length, next);
        }

        /// <summary>Types into the login form once it takes input, clicks Log In and, unless the form closes, notes the message it shows.</summary>
        private IEnumerable<Func<Form, bool>> LogIn(string url, string user, string password)
        {
            var error = (TextBox)null;
            yield return form =>
            {
                var button = Find<Button>(form, "login_button");
                if (!button.Enabled)
                    return false;
                error = Find<TextBox>(form, "Exception_textBox");
                error.Visible = false;
                Find<ComboBox>(form, "instaceUrls").Text = url;
                Find<TextBox>(form, "login_text").Text = user;
                Find<TextBox>(form, "password_text").Text = password;
                button.PerformClick();
                return true;
            };
            yield return form =>
            {
                if (!error.Visible || !Find<Button>(form, "login_button").Enabled)
                    return false;
                messages.Add(error.Text);
                return true;
            };
        }

        [Fact]
        public void LoginButton_LogsInWithPasswordAndOffersTheEndpointNextTime()
        {
            var unreachable = "http://127.0.0.1:" + FreePort();
            var offered = "";
            using (var session = AddInSession.Start(null))
            {
                Click(session, "loginButton", LogIn(unreachable, "planner", "planner-pass")
                    .Concat(LogIn(endpoint, "planner", "guess"))
                    .Concat(LogIn(endpoint, "planner", ""))
                    .Concat(LogIn(endpoint, "planner", "planner-pass").Take(1)).ToArray());
                Click(session, "loginButton", form =>
                {
                    offered = Find<ComboBox>(form, "instaceUrls").Text + " " + Find<TextBox>(form, "login_text").Text;
                    form.DialogResult = DialogResult.Cancel;
                    return true;
                });
            }

            Assert.Equal(new[]
            {
                "Cannot connect to Elvenix service.\nPlease, check the URL and contact your system administrator and/or Elvenix support",
                "Cannot connect to Elvenix service:\nWrong user name or password",
                "Password field can't be empty",
            }, messages.Select(x => x.Replace("\r", "")));
            Assert.Equal(endpoint + " planner", offered);
        }

        [Fact]
        public void EndpointCheck_SwitchesBetweenPasswordAndSsoAsTheServerSays()
        {
            var settings = Path.Combine(data, "settings.json");
            File.WriteAllText(settings, "{ \"authorizationEndpoint\": \"http://127.0.0.1:9/signin\" }");
            new InstanceHandler().AddConnectionInfo(new ConnectionInfo { Endpoint = endpoint, Username = "planner" });
            var modes = new List<string>();
            Func<Form, bool> mode(string expected) => form =>
            {
                var sso = Find<CheckBox>(form, "useElvenixLoginInsteadOfSSO").Visible;
                if (sso != !Find<TextBox>(form, "password_text").Enabled || (sso ? "SSO" : "password") != expected)
                    return false;
                modes.Add(expected + ": " + Find<Button>(form, "login_button").Text);
                return true;
            };

            using (var session = AddInSession.Start(null))
                Click(session, "loginButton", mode("SSO"), form =>
                {
                    File.WriteAllText(settings, "{}");
                    Find<ComboBox>(form, "instaceUrls").Text = server.Address;
                    return true;
                }, mode("password"), form =>
                {
                    form.DialogResult = DialogResult.Cancel;
                    return true;
                });

            Assert.Equal(new[] { "SSO: Log In with Okta", "password: Log In" }, modes);
        }

        [Fact]
        public void VbaLogin_LogsInWithoutTheFormSoUpdatePullsAtOnce()
        {
            using (var session = AddInSession.Start(AddedProject()))
            {
                ((VbaApi)session.AutomationObject).Login(endpoint, "planner", "planner-pass");
                RenameStoredProject();

                Click(session, "UpdateFromElvenixButton", Statistics);

                Assert.Equal(2, Convert.ToInt32(session.Application.Project.DocumentProperties["ElvenixVersion"]));
            }
        }

        [Fact]
        public void ExpiredSession_UpdateAsksForTheLoginAgainAndThenPulls()
        {
            using (var session = AddInSession.Start(AddedProject()))
            {
                ((VbaApi)session.AutomationObject).Login(endpoint, "planner", "planner-pass");
                RenameStoredProject();
                File.WriteAllText(Path.Combine(data, "expire-sessions"), "");

                Click(session, "UpdateFromElvenixButton", new Func<Form, bool>[] { form =>
                {
                    messages.Add(Find<TextBox>(form, "Exception_textBox").Text);
                    return true;
                } }.Concat(LogIn(endpoint, "planner", "planner-pass").Take(1)).Concat(new Func<Form, bool>[] { Statistics }).ToArray());

                Assert.Equal(new[] { "Session Timeout. Please log in again." }, messages);
                Assert.Equal(2, Convert.ToInt32(session.Application.Project.DocumentProperties["ElvenixVersion"]));
            }
        }
    }
}
