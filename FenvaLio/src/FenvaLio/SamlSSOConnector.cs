/*
 * Runs a browser-based sign-in. The constructor builds a login URL carrying the callback as
 * returnUrl. GetSessionId creates a listener on the callback URL, opens the default browser at the
 * login URL and waits for the redirect. It then reads sessionId or errorMessage from the query
 * string. Stop cancels the wait through a token linked with the caller's.
 */
using System;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace FenvaLio
{
    public class SamlSSOConnector : ISSOConnector
    {
        private readonly string elvenixAuthUrl;
        private readonly string callbackUrl;
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        public SamlSSOConnector(string elvenixAuthUrl, string callbackUrl)
        {
            this.callbackUrl = callbackUrl;
            var uri = new Uri(elvenixAuthUrl);
            this.elvenixAuthUrl = $"{uri.Scheme}://{uri.Host}:{uri.Port}{uri.LocalPath}?loginType=plugin&returnUrl={HttpUtility.UrlEncode(callbackUrl)}";
        }

        private Connectors.Listener StartCodeListener()
        {
            return new Connectors.Listener(callbackUrl);
        }

        public string GetSessionId(CancellationToken ct)
        {
            // The listener is created before the browser opens, so it already exists when the
            // redirect arrives, and it is disposed when the call ends.
            using (var listener = StartCodeListener())
            {
                OpenBrowser(elvenixAuthUrl);

                var responseData = listener.GetResponseFromListener(
                    CancellationTokenSource.CreateLinkedTokenSource(ct, cancellationTokenSource.Token).Token);

                var result = HttpUtility.ParseQueryString(responseData.ResponseUri.Query).Get("sessionId");
                var error = HttpUtility.ParseQueryString(responseData.ResponseUri.Query).Get("errorMessage");

                // An error message wins over a session id; when neither is present, null is
                // returned.
                if (!string.IsNullOrEmpty(error))
                {
                    throw new SSOAuthenticationException(error);
                }

                return result;
            }
        }

        /// <summary>
        /// The source is never replaced, so after Stop every later GetSessionId call passes an
        /// already-cancelled linked token.
        /// </summary>
        public void Stop()
        {
            cancellationTokenSource?.Cancel();
        }

        private void OpenBrowser(string url)
        {
            SSOExtensions.OpenDefaultBrowser(url);
        }
    }
}
