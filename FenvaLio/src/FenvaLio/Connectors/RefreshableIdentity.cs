/*
 * Holds an OAuth access token and refresh token and hands out an access token that is current.
 * GetAccessToken checks the cached token first. When that token is missing, cannot be read as a
 * JWT, or has passed its expiry, it runs a synchronous refresh_token form POST on a thread-pool
 * task. The response replaces both tokens, so each later refresh sends the refresh token the
 * server returned last. The shorter constructors chain to the seven-argument one and fill in
 * either the auth server or the scopes.
 */
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Jwt = System.IdentityModel.Tokens.Jwt;

namespace FenvaLio.Connectors
{
	public class RefreshableIdentity
	{
        // ReSharper disable once NotAccessedField.Local
		const bool USE_PROXY = false;

		private string refreshToken;

		private readonly Uri endpoint;
		private readonly string clientId;
		private readonly string callback;
		private readonly string authServer;
		private readonly string[] scopes;
		private string accessToken;

		/// <summary>
		/// Scopes are joined with "%20", the URL-encoded space, because the form body is built by
		/// plain concatenation; for example, {"openid","profile"} becomes "openid%20profile".
		/// </summary>
		private string getScope() =>
			string.Join("%20", scopes);

		public RefreshableIdentity(string refreshToken, Uri endpoint, string clientId, string callback, string accessToken, string authServer, string[] scopes)
		{
			this.refreshToken = refreshToken;
			this.endpoint = endpoint;
			this.clientId = clientId;
			this.callback = callback;
			this.accessToken = accessToken;
			this.authServer = authServer;
			this.scopes = scopes;
		}

		/// <summary>
		/// Uses "default" as the authorization-server path segment of the token URL.
		/// </summary>
		public RefreshableIdentity(string refreshToken, Uri endpoint, string clientId, string callback, string accessToken, string[] scopes)
			: this(refreshToken, endpoint, clientId, callback, accessToken, "default", scopes)
		{
 
		}

		public RefreshableIdentity(string refreshToken, Uri endpoint, string clientId, string callback, string accessToken, string authServer)
			 : this(refreshToken, endpoint, clientId, callback, accessToken, authServer, oAuthOKTAClient.DefaultScope)
		{
 
		}

		public async Task<string> GetAccessToken()
		{
			if (AccessTokenExpired())
				await RefreshAsync().ConfigureAwait(false);
			return accessToken;
		}

		/// <summary>
		/// Returns true for a null or empty token, for any string the JWT handler cannot read, and
		/// once ValidTo (UTC) is at or before now; no clock-skew margin is applied.
		/// </summary>
		private bool AccessTokenExpired()
		{
			if (string.IsNullOrEmpty(accessToken)) return true;
			try
			{
				var token = (Jwt.JwtSecurityToken) new Jwt.JwtSecurityTokenHandler().ReadToken(accessToken);
				return token.ValidTo <= DateTime.UtcNow;
			}
			catch (Exception)
			{
				return true;
			}
		}

		private Task RefreshAsync()
		{
			// Refresh blocks on WebClient, so it runs on the thread pool to give callers something
			// to await.
			return Task.Run(Refresh);
		}

		private void Refresh()
		{
			var webClient = new WebClient();
			webClient.Headers.Add(HttpRequestHeader.Accept, "application/json");
			webClient.Headers.Add(HttpRequestHeader.ContentType, "application/x-www-form-urlencoded");

			var values = new List<KeyValuePair<string, string>>();
			values.Add(new KeyValuePair<string, string>("client_id", clientId));
			values.Add(new KeyValuePair<string, string>("redirect_uri", callback));
			values.Add(new KeyValuePair<string, string>("grant_type", "refresh_token"));
			values.Add(new KeyValuePair<string, string>("scope", getScope()));
			values.Add(new KeyValuePair<string, string>("refresh_token", refreshToken));

			var formContent = string.Join("&", values.Select(x => x.Key + "=" + x.Value));

			var url = string.Format("{0}://{1}", endpoint.Scheme, endpoint.Authority) + "/oauth2/" + @authServer + "/v1/token";

			// UploadString POSTs the body and throws WebException on a non-success status, which
			// leaves both tokens unchanged.
			var resultString = webClient.UploadString(url, formContent);
			var tokenResponse = JObject.Parse(resultString);
			
			accessToken = tokenResponse["access_token"].ToString();
			// If the response lacks refresh_token, the indexer yields null and ToString throws,
			// but accessToken has already been replaced at that point.
			refreshToken = tokenResponse["refresh_token"].ToString();
		}
	}
}
