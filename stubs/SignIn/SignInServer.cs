// Stand-in for the OKTA sign-in service (authorization server) that FenvaLio.Connectors.oAuthOKTAClient
// and RefreshableIdentity call: GET /oauth2/{authServer}/v1/authorize shows a plain sign-in form, its
// POST redirects to redirect_uri with ?code=&state= for a user of the data file (?error=access_denied
// otherwise); POST /oauth2/{authServer}/v1/token takes grant_type=authorization_code (PKCE S256) or
// refresh_token and answers with a signed JWT access token and a new refresh token. No client
// registry, consent or id_token; errors are OAuth-style JSON with status 400.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SignIn
{
    public sealed class SignInServer : IDisposable
    {
        private sealed class Grant
        {
            public string User, ClientId, RedirectUri, Challenge, AuthServer, Scope;
        }

        private static readonly Regex Route = new Regex("^/oauth2/([^/]+)/v1/(authorize|token)$");
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> passwords;
        private readonly int accessTokenSeconds;
        /// <summary>
        /// The key is random per run and tokens are signed with HS256, whereas Okta signs access
        /// tokens with RS256 keys it publishes, so tokens from here can only be checked with this
        /// key and stop verifying after a restart.
        /// </summary>
        private readonly byte[] signingKey = RandomBytes(32);
        private readonly ConcurrentDictionary<string, Grant> codes = new ConcurrentDictionary<string, Grant>();
        private readonly ConcurrentDictionary<string, Grant> refreshTokens = new ConcurrentDictionary<string, Grant>();

        public SignInServer(string prefix, string usersFile, int accessTokenSeconds = 3600)
        {
            passwords = JObject.Parse(File.ReadAllText(usersFile))["users"]
                .ToDictionary(u => (string)u["name"], u => (string)u["password"]);
            this.accessTokenSeconds = accessTokenSeconds;
            listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            listener.Start();
            Task.Run(Serve);
        }

        public void Dispose() => listener.Close();

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath);
            try
            {
                var route = Route.Match(request.Url.AbsolutePath);
                if (!route.Success)
                    Reply(context, 404, "text/plain", "Not found");
                else if (route.Groups[2].Value == "token" && request.HttpMethod == "POST")
                    Token(context, route.Groups[1].Value, HttpUtility.ParseQueryString(ReadBody(request)));
                else if (route.Groups[2].Value == "authorize")
                    Authorize(context, route.Groups[1].Value, request.QueryString);
                else
                    Reply(context, 405, "text/plain", "Method not allowed");
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Reply(context, 500, "text/plain", e.Message);
            }
        }

        private void Authorize(HttpListenerContext context, string authServer, NameValueCollection query)
        {
            var redirectUri = query["redirect_uri"];
            if (query["response_type"] != "code" || query["code_challenge_method"] != "S256"
                || string.IsNullOrEmpty(query["code_challenge"]) || !Uri.IsWellFormedUriString(redirectUri, UriKind.Absolute))
            {
                Reply(context, 400, "text/plain", "Needs response_type=code, a redirect_uri and an S256 code_challenge");
                return;
            }
            if (context.Request.HttpMethod != "POST")
            {
                Reply(context, 200, "text/html", "<html><body><h3>Sign in</h3><form method=\"post\">"
                    + "<p>User <input name=\"username\"></p><p>Password <input name=\"password\" type=\"password\"></p>"
                    + "<button type=\"submit\">Sign in</button></form></body></html>");
                return;
            }
            var form = HttpUtility.ParseQueryString(ReadBody(context.Request));
            var user = form["username"] ?? "";
            string answer;
            // A wrong user or password ends the flow with access_denied at redirect_uri, whereas
            // Okta keeps the user on its sign-in page to try again.
            if (passwords.TryGetValue(user, out var password) && password == form["password"])
            {
                var code = NewToken();
                codes[code] = new Grant
                {
                    User = user, ClientId = query["client_id"], RedirectUri = redirectUri,
                    Challenge = query["code_challenge"], AuthServer = authServer, Scope = query["scope"]
                };
                answer = "code=" + code;
            }
            else
                answer = "error=access_denied&error_description=" + Uri.EscapeDataString("Unknown user or wrong password");
            context.Response.Redirect(redirectUri + (redirectUri.Contains("?") ? "&" : "?") + answer
                + "&state=" + Uri.EscapeDataString(query["state"] ?? ""));
            context.Response.Close();
        }

        private void Token(HttpListenerContext context, string authServer, NameValueCollection form)
        {
            Grant grant;
            switch (form["grant_type"])
            {
                case "authorization_code":
                    if (!codes.TryRemove(form["code"] ?? "", out grant) || grant.AuthServer != authServer
                        || grant.ClientId != form["client_id"] || grant.RedirectUri != form["redirect_uri"]
                        || grant.Challenge != Base64Url(SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes(form["code_verifier"] ?? ""))))
                    {
                        OAuthError(context, "invalid_grant", "The authorization code is invalid, used, or was issued for another client, redirect_uri or code_verifier");
                        return;
                    }
                    break;
                case "refresh_token":
                    if (!refreshTokens.TryRemove(form["refresh_token"] ?? "", out grant) || grant.AuthServer != authServer
                        || grant.ClientId != form["client_id"])
                    {
                        OAuthError(context, "invalid_grant", "The refresh token is invalid or used");
                        return;
                    }
                    break;
                default:
                    OAuthError(context, "unsupported_grant_type", "Only authorization_code and refresh_token are supported");
                    return;
            }
            // A new refresh token is issued on every grant, and the old one was removed above,
            // whereas Okta returns a refresh token only when the offline_access scope is granted.
            var refreshToken = NewToken();
            refreshTokens[refreshToken] = grant;
            var issuer = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/oauth2/" + authServer;
            Reply(context, 200, "application/json", JsonConvert.SerializeObject(new
            {
                token_type = "Bearer",
                expires_in = accessTokenSeconds,
                access_token = AccessToken(grant, issuer),
                scope = grant.Scope,
                refresh_token = refreshToken
            }));
        }

        private string AccessToken(Grant grant, string issuer)
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var header = Base64Url(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"));
            var payload = Base64Url(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new
            {
                iss = issuer, sub = grant.User, cid = grant.ClientId, scp = (grant.Scope ?? "").Split(' '),
                iat = now, exp = now + accessTokenSeconds, jti = NewToken()
            })));
            using (var hmac = new HMACSHA256(signingKey))
                return header + "." + payload + "." + Base64Url(hmac.ComputeHash(Encoding.ASCII.GetBytes(header + "." + payload)));
        }

        private static void OAuthError(HttpListenerContext context, string error, string description) =>
            Reply(context, 400, "application/json", JsonConvert.SerializeObject(new { error, error_description = description }));

        private static void Reply(HttpListenerContext context, int status, string contentType, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string ReadBody(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static byte[] RandomBytes(int count)
        {
            var bytes = new byte[count];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return bytes;
        }

        private static string NewToken() => Base64Url(RandomBytes(24));

        private static string Base64Url(byte[] bytes) =>
            Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }
}
