/*
 * Tests the SAML and OAuth sign-in clients by letting them open a default browser that only
 * records its argument. FakeDefaultBrowser writes a shell script, registers it under a ProgId, and
 * points the per-user http UserChoice at that ProgId; Dispose puts back the previous choice and
 * removes the script. WaitForUrl polls for the file the script leaves. Each SsoTests instance gets
 * a new browser and a free callback port, plus a second free port for a SignInServer in the OAuth
 * cases. Each test starts the client's blocking call on a pool thread, reads the URL it opened,
 * makes the browser's requests with HttpClient and then awaits the client's task.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using FenvaLio;
using FenvaLio.Connectors;
using SignIn;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Registers, in Mono's file registry, a default browser that only writes down the URL it was
    /// opened with; the test then does what the browser would.
    /// </summary>
    internal sealed class FakeDefaultBrowser : IDisposable
    {
        /// <summary>
        /// The ProgId created under ClassesRoot whose open command runs the script; the same name
        /// is written into UserChoice.
        /// </summary>
        private const string ProgId = "EnterpriseTestsBrowser";
        /// <summary>
        /// The per-user choice consulted for http URLs; its Progid value decides which ProgId's
        /// command opens a link.
        /// </summary>
        private const string UserChoice = @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "enterprise-browser-" + Guid.NewGuid().ToString("N"));
        private readonly object previousProgId;

        public FakeDefaultBrowser()
        {
            Directory.CreateDirectory(dir);
            var exe = Path.Combine(dir, "browser.exe");
            // The script writes its first argument to a .tmp file and then renames it to .url, so
            // the .url file appears only once its content is complete and WaitForUrl never reads a
            // partial write.
            File.WriteAllText(exe, "#!/bin/sh\nprintf '%s' \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.url\"\n");
            // The script must carry the execute bit before any URL is opened, and WaitForExit
            // makes sure chmod has finished first.
            Process.Start("chmod", "+x " + exe).WaitForExit();
            // The key's default value is the command line; "%1" is where the opened URL is placed
            // as the script's first argument.
            using (var key = Registry.ClassesRoot.CreateSubKey(ProgId + @"\shell\open\command"))
                key.SetValue(null, "\"" + exe + "\" \"%1\"");
            using (var key = Registry.CurrentUser.CreateSubKey(UserChoice))
            {
                // GetValue returns null when no choice was set; that null makes Dispose delete the
                // key instead of restoring a value.
                previousProgId = key.GetValue("Progid");
                key.SetValue("Progid", ProgId);
            }
        }

        /// <summary>The URL the code opened, taken from the "--app=" argument.</summary>
        public string WaitForUrl()
        {
            // In the script $0 is the executable's own path, so the recorded URL lands beside it
            // as browser.exe.url.
            var file = Path.Combine(dir, "browser.exe.url");
            var watch = Stopwatch.StartNew();
            while (!File.Exists(file))
            {
                // After 20 seconds with no file, the test fails with a timeout instead of hanging
                // when the code under test never opens the browser.
                if (watch.Elapsed > TimeSpan.FromSeconds(20)) throw new TimeoutException("The browser was not started");
                Thread.Sleep(50);
            }
            var arg = File.ReadAllText(file);
            Assert.StartsWith("--app=", arg);
            return arg.Substring("--app=".Length);
        }

        public void Dispose()
        {
            if (previousProgId == null) Registry.CurrentUser.DeleteSubKey(UserChoice, false);
            else using (var key = Registry.CurrentUser.CreateSubKey(UserChoice)) key.SetValue("Progid", previousProgId);
            // Passing false makes this a no-op when the ProgId tree is already gone.
            Registry.ClassesRoot.DeleteSubKeyTree(ProgId, false);
            Directory.Delete(dir, true);
        }
    }

    public class SsoTests : IDisposable
    {
        /// <summary>
        /// Field initializers run for each test instance, so each test registers its own browser
        /// and folder, and Dispose undoes both.
        /// </summary>
        private readonly FakeDefaultBrowser browser = new FakeDefaultBrowser();
        /// <summary>
        /// This 20-second timeout matches WaitForUrl's limit, so a listener that never answers
        /// fails the request instead of blocking the test.
        /// </summary>
        private readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

        public void Dispose()
        {
            http.Dispose();
            browser.Dispose();
        }

        /// <summary>
        /// This port is both the SAML callback and the host of the OAuth redirect URI; the sign-in
        /// server uses a separate port.
        /// </summary>
        private readonly int port = DataGuardStandIn.FreePort();
        private string Callback => $"http://localhost:{port}/sso-callback";

        private (SamlSSOConnector connector, Task<string> wait) StartConnector()
        {
            // In the first test the expected opened URL keeps this host and path, drops the tenant
            // query, and carries loginType=plugin and the callback as an escaped returnUrl.
            var connector = new SamlSSOConnector("https://elvenix.test:8443/auth/sso?tenant=1", Callback);
            // GetSessionId blocks until the redirect arrives, so it runs on the pool; the returned
            // task is awaited only after the test has played the browser's part.
            return (connector, Task.Run(() => connector.GetSessionId(CancellationToken.None)));
        }

        [Fact]
        public async Task SystemBrowserSignInReturnsTheSessionIdOfTheRedirect()
        {
            var (_, wait) = StartConnector();

            Assert.Equal($"https://elvenix.test:8443/auth/sso?loginType=plugin&returnUrl=http%3a%2f%2flocalhost%3a{port}%2fsso-callback",
                browser.WaitForUrl());
            // A favicon request gets 200 but does not end the wait: the task completes only from
            // the later request that carries sessionId.
            Assert.Equal(HttpStatusCode.OK, (await http.GetAsync($"http://localhost:{port}/favicon.ico")).StatusCode);
            // The request that carries sessionId gets the page telling the user to close the
            // window, and it completes the wait with "s-42".
            Assert.Contains("You can close it", await http.GetStringAsync(Callback + "?sessionId=s-42"));

            Assert.Equal("s-42", await wait);
        }

        [Fact]
        public async Task ErrorMessageOfTheRedirectWinsOverItsSessionId()
        {
            var (_, wait) = StartConnector();
            browser.WaitForUrl();

            // With both parameters present, errorMessage decides the result: the wait fails with
            // SSOAuthenticationException whose message is the decoded "Unknown user".
            await http.GetStringAsync(Callback + "?sessionId=s-1&errorMessage=Unknown%20user");

            Assert.Equal("Unknown user", (await Assert.ThrowsAsync<SSOAuthenticationException>(() => wait)).Message);
        }

        [Fact]
        public async Task StopEndsTheWaitForTheRedirect()
        {
            var (connector, wait) = StartConnector();
            browser.WaitForUrl();

            // Stop ends the wait with cancellation and also closes the listener, so a late
            // redirect to the callback port fails with HttpRequestException.
            connector.Stop();

            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => wait);
            await Assert.ThrowsAnyAsync<HttpRequestException>(() => http.GetAsync(Callback + "?sessionId=late"));
        }

        /// <summary>
        /// The accounts file that SignInServer loads, copied into a SignIn folder beside the test
        /// assembly.
        /// </summary>
        private static readonly string Users = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SignIn", "users.json");
        private readonly int signInPort = DataGuardStandIn.FreePort();
        private string SignInEndpoint => $"http://127.0.0.1:{signInPort}";

        private (oAuthOKTAClient client, Task<RefreshableIdentity> login) StartOktaLogin()
        {
            // The client id and the redirect URI on the callback port; the authorize URL checked
            // later must start with this client id and response_type=code.
            var client = new oAuthOKTAClient(SignInEndpoint, "fenvalio-plugin", $"http://localhost:{port}/okta-callback");
            return (client, Task.Run(() => client.Login()));
        }

        /// <summary>What the user does in the browser: open the authorize page, sign in, follow the redirect.</summary>
        private async Task SignInAtAuthorizePage(string user, string password)
        {
            var url = browser.WaitForUrl();
            // The URL the client opened must point at the sign-in server's default authorization
            // server and ask for an authorization code.
            Assert.StartsWith(SignInEndpoint + "/oauth2/default/v1/authorize?client_id=fenvalio-plugin&response_type=code", url);
            Assert.Contains("<form method=\"post\">", await http.GetStringAsync(url));
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "username", user }, { "password", password } });
            // HttpClient follows the redirect after the post, so the text read back comes from the
            // client's own listener. Even a wrong password reaches that page, because the refusal
            // only comes at the token exchange.
            Assert.Contains("You can close it", await (await http.PostAsync(url, form)).Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task OktaLoginYieldsTheSignInServicesAccessToken()
        {
            using (new SignInServer(SignInEndpoint, Users))
            {
                var (client, login) = StartOktaLogin();
                await SignInAtAuthorizePage("anna", "anna-pass");
                var identity = await login;

                // Subject and issuer come from the token the client received; the issuer is the
                // sign-in server's default authorization server path.
                Assert.Equal("anna", client.Token.Subject);
                Assert.Equal(SignInEndpoint + "/oauth2/default", client.Token.Issuer);
                // Right after login, the identity hands out the same access token the client
                // holds.
                Assert.Equal(client.Token.RawData, await identity.GetAccessToken());
            }
        }

        [Fact]
        public async Task ExpiredOktaAccessTokenIsRefreshedOnce()
        {
            // A 2-second access-token lifetime lets the test reach expiry quickly.
            using (new SignInServer(SignInEndpoint, Users, accessTokenSeconds: 2))
            {
                var (client, login) = StartOktaLogin();
                await SignInAtAuthorizePage("ben", "ben-pass");
                var identity = await login;
                Assert.Equal(client.Token.RawData, await identity.GetAccessToken());

                // ValidTo is in UTC, so subtracting UtcNow gives the time left; sleeping 100 ms
                // past it makes the next call find the token expired.
                Thread.Sleep(client.Token.ValidTo - DateTime.UtcNow + TimeSpan.FromMilliseconds(100));
                var refreshed = await identity.GetAccessToken();

                // The refreshed token differs from the login token but names the same user. The
                // third call returning that same string shows the refresh ran once and its result
                // was kept.
                Assert.NotEqual(client.Token.RawData, refreshed);
                Assert.Equal("ben", new System.IdentityModel.Tokens.Jwt.JwtSecurityToken(refreshed).Subject);
                Assert.Equal(refreshed, await identity.GetAccessToken());
            }
        }

        [Fact]
        public async Task RefusedOktaCodeEndsLoginWithTheTokenEndpointsError()
        {
            using (new SignInServer(SignInEndpoint, Users))
            {
                var (_, login) = StartOktaLogin();
                // The browser part still succeeds with a wrong password; the code that the
                // redirect delivers is then refused by the token endpoint.
                await SignInAtAuthorizePage("anna", "wrong");

                // Login fails with the token request's own WebException, whose 400 response body
                // names invalid_grant.
                var error = await Assert.ThrowsAsync<WebException>(() => login);
                Assert.Equal(HttpStatusCode.BadRequest, ((HttpWebResponse)error.Response).StatusCode);
                Assert.Contains("invalid_grant", new StreamReader(error.Response.GetResponseStream()).ReadToEnd());
            }
        }
    }
}
