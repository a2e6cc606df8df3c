/*
 * Signs a user in through an OAuth 2.0 authorization-code flow with PKCE. Login first creates a
 * random code verifier. GetAuthorizationCode then builds the authorize URL carrying the verifier's
 * SHA-256 challenge, starts a Listener on the callback URL, opens the default browser and blocks
 * until the redirect brings back a code. GetTokenData posts that code, with the same cached
 * verifier, to the token endpoint. The access token is parsed into Token and passed, together with
 * the refresh token, to a RefreshableIdentity.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using FenvaLio.Connectors;
using Google.Protobuf;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FenvaLio.Connectors
{
    public class oAuthOKTAClient
    {

        private readonly Uri _endpoint;
        private readonly string _clientId;

        public static string[] DefaultScope = new string[] {"openid", "offline_access"};

        private string callback;
        /// <summary>
        /// URL-encoded because it is placed into both the authorize query string and the
        /// form-encoded token body.
        /// </summary>
        private string redirectUrl => HttpUtility.UrlEncode(callback);
        /// <summary>
        /// 64 characters: digits, both letter cases, '-' and '_', all of which are allowed in a
        /// PKCE code verifier.
        /// </summary>
        private static readonly char[] Base64Chars
            = ("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" +
               "abcdefghijklmnopqrstuvwxyz-_").ToCharArray();

        /// <summary>
        /// S256 challenge: SHA-256 over the verifier's characters taken as single bytes, then
        /// base64url-encoded without padding. Convert.ToByte succeeds because every verifier
        /// character comes from the ASCII table Base64Chars.
        /// </summary>
        private string CodeChallenge => Base64UrlEncoder.Encode(new SHA256Managed().ComputeHash(CodeVerifier.ToCharArray().Select(x => Convert.ToByte(x)).ToArray()));

        private string CodeVerifier { get; set; }

        /// <summary>
        /// Joins scopes with an already-encoded space, so the defaults give
        /// "openid%20offline_access".
        /// </summary>
        private string getScope()=> string.Join("%20", scopes);

        public JwtSecurityToken Token { get; private set; }

        private string AuthServer { get; }

        private string[] scopes { get; set; } = DefaultScope;


        public oAuthOKTAClient(string endpoint, string clientId, string callback, string authServer = "default",string[] scopes = null)
        {
            ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls12;
            _endpoint = !(endpoint.StartsWith("http"))? new Uri("https://" + endpoint) : new Uri(endpoint) ;
            _clientId = clientId;
            if (scopes != null) 
                this.scopes = scopes;
            this.callback = callback;
            AuthServer = authServer;
        }

        private string GetAuthorizationCode()
        {
            // Only the scheme and authority of the endpoint are used; any path on it is replaced
            // by /oauth2/{AuthServer}/v1/authorize.
            string URI = (_endpoint.Scheme + "://" + _endpoint.Authority +"/oauth2/"+AuthServer+ "/v1/authorize"
                + "?client_id=" + _clientId
                + "&response_type=code"
                + "&scope=" + getScope()
                + "&prompt=consent"
                + "&response_mode=query"
                + "&redirect_uri="+redirectUrl
                + "&state=state-8600b31f-52d1-4dca-987c-386e3d8967e9"
                + "&nonce=n-0S6_WzA2M"
                + "&code_challenge="+CodeChallenge
                + "&code_challenge_method=S256");

            // The listener starts before the browser opens, so the redirect cannot arrive before
            // anything is listening. Disposing it afterwards frees the port.
            using (var listener = StartCodeListener())
            {
                startBrowser(URI);
                // A default CancellationToken can never be cancelled, so this waits until the
                // redirect arrives. If the redirect has no "code" parameter, the result is null.
                var response = listener.GetResponseFromListener(new CancellationToken());
                return HttpUtility.ParseQueryString(response.ResponseUri.Query)["code"];

            }
        }

        private void startBrowser(string authRequestUri)
        {
            SSOExtensions.OpenDefaultBrowser(authRequestUri);
        }



        private string GetTokenData(string authCode)
        {
            var webClient = new WebClient();
            webClient.Headers.Add(HttpRequestHeader.Accept, "application/json");
            webClient.Headers.Add(HttpRequestHeader.ContentType, "application/x-www-form-urlencoded");

            var content = new List<KeyValuePair<string, string>>();
            content.Add(new KeyValuePair<string, string>("client_id", _clientId));
            content.Add(new KeyValuePair<string, string>("code", authCode));
            // Returns the verifier that Login already cached, so the token request presents the
            // same value whose hash went into the authorize URL.
            content.Add(new KeyValuePair<string, string>("code_verifier", GenerateCodeVerifier()));
            content.Add(new KeyValuePair<string, string>("redirect_uri", redirectUrl));
            content.Add(new KeyValuePair<string, string>("grant_type", "authorization_code"));
            content.Add(new KeyValuePair<string, string>("scope", getScope()));

            // The pairs are joined as they are. Only redirect_uri and scope were encoded earlier.
            var postData = string.Join("&", content.Select(x => x.Key + "=" + x.Value));

            var uri = _endpoint.Scheme + "://" + _endpoint.Authority + "/oauth2/" + AuthServer + "/v1/token";

            // UploadString posts the form and returns the response body. A non-success status
            // surfaces as a WebException.
            return webClient.UploadString(uri, postData);
        }


        private const bool USE_PROXY = false;
        private const int MAX_CODEVERIFIER_LENGTH = 43;

        public RefreshableIdentity Login()
        {
            // Must run before GetAuthorizationCode, which reads CodeVerifier through
            // CodeChallenge.
            GenerateCodeVerifier();

            string authCode = this.GetAuthorizationCode();
            var tokenResponse = this.GetTokenData(authCode);
            var token = JObject.Parse(tokenResponse);
            // The access token must parse as a JWT. A missing access_token or refresh_token makes
            // the JObject indexer return null, and the following ToString call throws.
            Token = new JwtSecurityTokenHandler().ReadToken(token["access_token"].ToString()) as JwtSecurityToken;

            return new RefreshableIdentity(token["refresh_token"].ToString(), _endpoint, _clientId, callback, token["access_token"].ToString(),AuthServer, scopes);
        }


        /// <summary>
        /// Creates the verifier once per client instance, and later calls return the cached value.
        /// Each of 43 random bytes maps to Base64Chars[b % 64], for example byte 200 gives index 8,
        /// character '8'. The result is a 43-character string, the shortest length PKCE allows.
        /// </summary>
        private string GenerateCodeVerifier()
        {
            if (!string.IsNullOrEmpty(CodeVerifier))
                return CodeVerifier;
            var randomBytes = new byte[MAX_CODEVERIFIER_LENGTH];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(randomBytes);
            CodeVerifier =
                string.Join("",
                    randomBytes.Select(b => Base64Chars[b % Base64Chars.Length])
                        .ToArray());
            return CodeVerifier;

        }

        private Listener StartCodeListener() => new Listener(callback);
    }
}
