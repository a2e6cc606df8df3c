extern alias StandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using FenvaLio;
using FenvaLio.GUI;
using Microsoft.Win32;
using ProjectHost;
using StandIn::ElvenixServer;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// SSO login from the add-in's login form against the Elvenix stand-in with its sign-in page. Mono's
    /// WebBrowser loads no pages, so the test does the browser's part: it opens the page SSOLogin was
    /// given, submits the user, and raises the navigation to the redirect's address.
    /// </summary>
    [Collection("AddIn")]
    public sealed class SsoLoginTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "elvenix-" + Guid.NewGuid().ToString("N"));
        private readonly string project = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".project.json");
        private readonly bool hadElvenixKey = Registry.CurrentUser.OpenSubKey(@"Software\Elvenix") != null;
        private readonly ElvenixHost server;
        private readonly List<string> sessionIds = new List<string>();

        public SsoLoginTests()
        {
            server = new ElvenixHost(DataGuardStandIn.FreePort(), data, TimeSpan.FromMinutes(5));
            File.WriteAllText(Path.Combine(data, "settings.json"), $"{{ \"authorizationEndpoint\": \"{server.SignInAddress}\" }}");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.project.json"), project);
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(data, true);
            File.Delete(project);
            if (!hadElvenixKey)
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Elvenix", false);
        }

        private static PluginModel Model(AddInSession session) =>
            (PluginModel)typeof(ThisAddIn).GetField("_model", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session.AddIn);

        /// <summary>
        /// Clicks the ribbon button and answers the dialogs as the user would: the login form gets the
        /// stand-in's address and, once it is in SSO mode, Log In; the sign-in page gets the user;
        /// a login error and any other dialog are cancelled. Returns what the dialogs showed.
        /// </summary>
        private List<string> Click(AddInSession session, string button, string user, string password)
        {
            var dialogs = new List<string>();
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                    {
                        if (form is SSOLogin signIn && handled.Add(form))
                        {
                            dialogs.Add("SSOLogin");
                            SignIn(signIn, user, password);
                        }
                        else if (form is LoginForm login)
                            AnswerLoginForm(login, handled, dialogs);
                        else if (!(form is SSOLogin))
                        {
                            dialogs.Add(form.GetType().Name);
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                session.Control(button).PerformClick();
            }
            return dialogs;
        }

        private void AnswerLoginForm(LoginForm form, HashSet<Form> clicked, List<string> dialogs)
        {
            var urls = form.Controls.Find("instaceUrls", true)[0];
            var logIn = (Button)form.Controls.Find("login_button", true)[0];
            var message = form.Controls.Find("Exception_textBox", true)[0];
            var ssoMode = !form.Controls.Find("password_text", true)[0].Enabled;
            if (urls.Text != server.Address)
                urls.Text = server.Address;
            else if (logIn.Enabled && ssoMode && clicked.Add(form))
            {
                dialogs.Add("LoginForm in SSO mode");
                logIn.PerformClick();
            }
            else if (logIn.Enabled && clicked.Contains(form) && message.Visible)
            {
                dialogs.Add("LoginForm: " + message.Text);
                form.DialogResult = DialogResult.Cancel;
            }
        }

        private void SignIn(SSOLogin form, string user, string password)
        {
            var url = (string)typeof(SSOLogin).GetField("elvenixAuthUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // Off the UI thread: Mono's web requests post their continuations to its context.
            var location = Task.Run(() => Submit(url, user, password)).Result;
            sessionIds.Add(HttpUtility.ParseQueryString(new Uri(location).Query)["sessionId"]);
            Navigate(form, url);
            Navigate(form, location);
        }

        /// <summary>Opens the sign-in page, posts its form and returns where the answer redirects.</summary>
        private static string Submit(string url, string user, string password)
        {
            Assert.Contains("<form method=\"post\">", new WebClient().DownloadString(url));
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.AllowAutoRedirect = false;
            request.ContentType = "application/x-www-form-urlencoded";
            var body = Encoding.UTF8.GetBytes($"username={user}&password={password}");
            using (var stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            using (var response = request.GetResponse())
                return response.Headers["Location"];
        }

        /// <summary>What the browser raises once it has loaded a page.</summary>
        private static void Navigate(SSOLogin form, string url) =>
            typeof(WebBrowser).GetMethod("OnNavigated", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.Controls.OfType<WebBrowser>().Single(), new object[] { new WebBrowserNavigatedEventArgs(new Uri(url)) });

        [Fact]
        public void SsoLoginFromTheLoginFormEndsLoggedInWithTheSignInPagesSession()
        {
            using (var session = AddInSession.Start(project))
            {
                Assert.Equal(new[] { "LoginForm in SSO mode", "SSOLogin" }, Click(session, "loginButton", "anna", "anna-pass"));

                var user = Model(session).User;
                Assert.True(user.IsSSOLogin);
                Assert.Equal(Assert.Single(sessionIds), user.SessionId);
            }
        }

        [Fact]
        public void ErrorMessageOfTheSignInPageEndsInTheLoginFormsMessage()
        {
            using (var session = AddInSession.Start(project))
            {
                Assert.Equal(new[] { "LoginForm in SSO mode", "SSOLogin", "LoginForm: Wrong user name or password" },
                    Click(session, "loginButton", "anna", "wrong"));
                Assert.Null(Model(session).User.SessionId);
            }
        }

        [Fact]
        public void ExpiredSsoSessionSignsInAgain()
        {
            using (var session = AddInSession.Start(project))
            {
                Click(session, "loginButton", "anna", "anna-pass");
                server.Service.ExpireAllSessions();

                // The pull finds the session expired; the login form's SSO login finds the stored
                // session expired too and signs in again. The pull of this unknown project then fails.
                Assert.Equal(new[] { "LoginForm in SSO mode", "SSOLogin", "MessageBoxForm" },
                    Click(session, "UpdateFromElvenixButton", "anna", "anna-pass"));
                Assert.Equal(2, sessionIds.Count);
                Assert.Equal(sessionIds[1], Model(session).User.SessionId);
            }
        }
    }
}
