/*
 * Drives the add-in's login form against an in-process ElvenixHost on a free port. Each test holds
 * its own data folder, and Dispose restores the default proxy and deletes that folder. Click
 * presses a ribbon control and answers the modal dialogs that appear with an ordered list of step
 * functions, run from a timer. LogIn yields the two steps of one attempt: filling in and
 * submitting the form, then recording the error it shows. The tests cover login errors, the
 * endpoint remembered in the registry, switching between password and single sign-on modes, and an
 * authenticating HTTP proxy run as a tinyproxy process.
 */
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
using ProjectHost;
using StandIn::ElvenixServer;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Logging in to the Elvenix stand-in from the add-in as the host starts it.</summary>
    [Collection("AddIn")]
    public sealed class LoginTests : IDisposable
    {
        /// <summary>
        /// A unique folder for each test instance; Dispose deletes it recursively.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "elvenix-" + Guid.NewGuid().ToString("N"));
        private readonly ElvenixHost server;
        private readonly string endpoint;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Saved so Dispose can restore the process-wide default proxy that BehindProxy replaces.
        /// </summary>
        private readonly IWebProxy systemProxy = WebRequest.DefaultWebProxy;
        private Process proxy;
        private ElvenixHost proxied;

        public LoginTests()
        {
            server = new ElvenixHost(DataGuardStandIn.FreePort(), data, TimeSpan.FromMinutes(5));
            // The form takes the server's address with "/pluginapi" removed.
            endpoint = server.Address.Replace("/pluginapi", "");
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = systemProxy;
            // proxy and proxied are null unless BehindProxy ran.
            proxy?.Kill();
            proxy?.WaitForExit();
            proxied?.Dispose();
            server.Dispose();
            Directory.Delete(data, true);
        }

        /// <summary>
        /// Searches nested controls too and requires exactly one match.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Returns true, so it can end a dialog as a step of its own.
        /// </summary>
        private static bool Cancel(Form form)
        {
            form.DialogResult = DialogResult.Cancel;
            return true;
        }

        /// <summary>
        /// Clicks the ribbon control; each modal dialog shown meanwhile goes to the next step until that step
        /// returns true. Any other dialog fails the test, and so does a step still waiting after 30 s; both are cancelled.
        /// </summary>
        private static void Click(AddInSession session, string control, params Func<Form, bool>[] steps)
        {
            var next = 0;
            var handled = new HashSet<Form>();
            var unexpected = new List<string>();
            var waiting = Stopwatch.StartNew();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the most recently opened visible modal form, which is the one in front
                    // when dialogs are stacked.
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (form == null)
                        return;
                    // A step that returns false leaves the form open and is tried again on the
                    // next tick, so a step can wait until the form is ready.
                    if (next < steps.Length && steps[next](form))
                    {
                        next++;
                        handled.Add(form);
                        waiting.Restart();
                    }
                    else if (next == steps.Length && !handled.Contains(form) || waiting.Elapsed > TimeSpan.FromSeconds(30))
                    {
                        // Because && binds tighter than ||, a form is flagged if it is unclaimed
                        // after the last step or if 30 s pass without progress; a form already
                        // handled is left to close on its own.
                        unexpected.Add(form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(x => x.Text)));
                        form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                // PerformClick returns only once all dialogs are closed, since the timer keeps
                // ticking inside their modal loops.
                session.Control(control).PerformClick();
            }
            Assert.Empty(unexpected);
            // Every step must have run, so a dialog that never appeared also fails the test.
            Assert.Equal(steps.Length, next);
        }

        /// <summary>Types into the login form once it takes input, clicks Log In and, unless the form closes, notes the message it shows.</summary>
        private IEnumerable<Func<Form, bool>> LogIn(string url, string user, string password)
        {
            yield return form =>
            {
                // Waits until the login button is enabled, the sign that the form accepts input.
                var button = form is LoginForm ? Find<Button>(form, "login_button") : null;
                if (button == null || !button.Enabled)
                    return false;
                // Hides the error box first, so the next step sees only an error shown for this
                // attempt.
                Find<TextBox>(form, "Exception_textBox").Visible = false;
                Find<ComboBox>(form, "instaceUrls").Text = url;
                Find<TextBox>(form, "login_text").Text = user;
                Find<TextBox>(form, "password_text").Text = password;
                button.PerformClick();
                return true;
            };
            yield return form =>
            {
                // Waits until the error is visible and the button is usable again; if the login
                // succeeds the form closes and this step never runs, which is why successful
                // attempts use Take(1).
                var error = form is LoginForm ? Find<TextBox>(form, "Exception_textBox") : null;
                if (error == null || !error.Visible || !Find<Button>(form, "login_button").Enabled)
                    return false;
                // Carriage returns are removed so the messages compare with plain \n line breaks.
                messages.Add(error.Text.Replace("\r", ""));
                return true;
            };
        }

        [Fact]
        public void LoginButton_LogsInWithPasswordAndOffersTheEndpointNextTime()
        {
            // A free port that nothing listens on, for the connection error.
            var unreachable = "http://127.0.0.1:" + DataGuardStandIn.FreePort();
            var offered = "";
            using (var session = AddInSession.Start(null))
            {
                // Four attempts: an unreachable address, a wrong password, an empty password, then
                // the right password, of which only the filling step is used because the form
                // closes.
                Click(session, "loginButton", LogIn(unreachable, "planner", "planner-pass")
                    .Concat(LogIn(endpoint, "planner", "guess"))
                    .Concat(LogIn(endpoint, "planner", ""))
                    .Concat(LogIn(endpoint, "planner", "planner-pass").Take(1)).ToArray());
                // Opens the form again to read what it prefills, then cancels it.
                Click(session, "loginButton", form =>
                {
                    offered = Find<ComboBox>(form, "instaceUrls").Text + " " + Find<TextBox>(form, "login_text").Text;
                    return Cancel(form);
                });
            }

            Assert.Equal(new[]
            {
                "Cannot connect to Elvenix service.\nPlease, check the URL and contact your system administrator and/or Elvenix support",
                "Cannot connect to Elvenix service:\nWrong user name or password",
                "Password field can't be empty",
            }, messages);
            Assert.Equal(endpoint + " planner", offered);
            // A successful login stores the endpoint and a JSON list of known instances under the
            // current user's Software key.
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Elvenix"))
            {
                Assert.Equal(endpoint, key.GetValue("EndpointAddress"));
                // The list must be a JSON array of objects that ends with the user name.
                Assert.Matches(@"^\[\{.*""planner""\}\]$", (string)key.GetValue("KnownInstances"));
            }
        }

        [Fact]
        public void EndpointCheck_SwitchesBetweenPasswordAndSsoAsTheServerSays()
        {
            var settings = Path.Combine(data, "settings.json");
            // With an authorization endpoint in the server's settings, the form is expected to
            // open in SSO mode.
            File.WriteAllText(settings, "{ \"authorizationEndpoint\": \"http://127.0.0.1:9/signin\" }");
            // Stores this endpoint as known, so the form opens with it filled in.
            new InstanceHandler().AddConnectionInfo(new ConnectionInfo { Endpoint = endpoint, Username = "planner" });
            var modes = new List<string>();
            Func<Form, bool> mode(string expected) => form =>
            {
                var sso = Find<CheckBox>(form, "useElvenixLoginInsteadOfSSO").Visible;
                // SSO mode shows the checkbox and disables the password box; the two must agree
                // and match the expected mode, otherwise the step waits.
                if (sso != !Find<TextBox>(form, "password_text").Enabled || (sso ? "SSO" : "password") != expected)
                    return false;
                modes.Add(expected + ": " + Find<Button>(form, "login_button").Text);
                return true;
            };

            using (var session = AddInSession.Start(null))
                Click(session, "loginButton", mode("SSO"), form =>
                {
                    // Clears the authorization endpoint and types the full address, after which
                    // the form is expected to switch to password mode.
                    File.WriteAllText(settings, "{}");
                    Find<ComboBox>(form, "instaceUrls").Text = server.Address;
                    return true;
                }, mode("password"), Cancel);

            // The login button's text changes with the mode.
            Assert.Equal(new[] { "SSO: Log In with Okta", "password: Log In" }, modes);
        }

        /// <summary>
        /// tinyproxy on 127.0.0.1 asking for proxyuser/proxypass, set as the system's proxy, in front of a stand-in
        /// served at this machine's name (clients bypass a proxy for 127.0.0.1). Returns the endpoint to type.
        /// </summary>
        private string BehindProxy()
        {
            var port = DataGuardStandIn.FreePort();
            var config = Path.Combine(data, "tinyproxy.conf");
            File.WriteAllText(config, $"Port {port}\nListen 127.0.0.1\nTimeout 30\nBasicAuth proxyuser proxypass\nLogFile \"{Path.Combine(data, "tinyproxy.log")}\"\n");
            // -d keeps tinyproxy in the foreground, so the started process is the proxy itself and
            // Dispose can kill it.
            proxy = Process.Start(new ProcessStartInfo("tinyproxy", $"-d -c \"{config}\"") { UseShellExecute = false });
            // Polls every 50 ms until the proxy accepts a connection; after 10 s the exception
            // filter stops matching and the SocketException propagates.
            for (var watch = Stopwatch.StartNew(); ; System.Threading.Thread.Sleep(50))
                try
                {
                    new TcpClient("127.0.0.1", port).Dispose();
                    break;
                }
                catch (SocketException) when (watch.Elapsed < TimeSpan.FromSeconds(10))
                {
                }
            // The process-wide default used by WebRequest; Dispose restores the saved one.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            proxied = new ElvenixHost(DataGuardStandIn.FreePort(), data, TimeSpan.FromMinutes(5), Dns.GetHostName());
            return proxied.Address.Replace("/pluginapi", "");
        }

        /// <summary>Notes the proxy form's error line, then fills in proxyuser and the password and clicks OK, or clicks Cancel where the password is null.</summary>
        private Func<Form, bool> Proxy(string password) => form =>
        {
            if (!(form is ProxyForm))
                return false;
            // The last label holds the error line, which is empty the first time the form asks.
            messages.Add("proxy form: " + form.Controls.OfType<Label>().Last().Text);
            // The first text box takes the user and the second the password.
            var boxes = form.Controls.OfType<TextBox>().ToList();
            boxes[0].Text = "proxyuser";
            boxes[1].Text = password;
            ((Button)(password == null ? form.CancelButton : form.AcceptButton)).PerformClick();
            return true;
        };

        [Fact]
        public void ProxyAskingForCredentials_ProxyFormAsksAgainUntilTheyAreRight()
        {
            var url = BehindProxy();
            using (var session = AddInSession.Start(null))
                Click(session, "loginButton", LogIn(url, "planner", "planner-pass").Take(1)
                    .Concat(new[] { Proxy("guess"), Proxy("proxypass") }).ToArray());

            // Empty on the first ask and the wrong-credentials line after "guess"; after proxypass
            // the login succeeds with no error shown.
            Assert.Equal(new[] { "proxy form: ", "proxy form: Proxy: wrong credentials" }, messages);
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Elvenix"))
                Assert.Equal(url, key.GetValue("EndpointAddress"));
        }

        [Fact]
        public void ProxyFormCancelled_LoginEndsWithTheProxysRefusal()
        {
            var url = BehindProxy();
            // After both proxy forms are cancelled, the second LogIn step reads the 407 error and
            // Cancel then closes the login form.
            using (var session = AddInSession.Start(null))
                Click(session, "loginButton", LogIn(url, "planner", "planner-pass").Take(1)
                    .Concat(new[] { Proxy(null), Proxy(null) })
                    .Concat(LogIn(url, "planner", "planner-pass").Skip(1))
                    .Concat(new Func<Form, bool>[] { Cancel }).ToArray());

            // The login asks once for the public settings and once for the login itself.
            Assert.Equal(new[] { "proxy form: ", "proxy form: ", "Cannot connect to Elvenix service:\nThe remote server returned an error: (407) Proxy Authentication Required." }, messages);
        }
    }
}
