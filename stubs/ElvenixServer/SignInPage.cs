// Stand-in for the Elvenix SSO sign-in page, the AuthorizationEndpoint of the public settings that the
// add-in's SSOLogin (embedded browser) and SamlSSOConnector (system browser) open with
// ?loginType=plugin&returnUrl=...: GET shows a plain sign-in form, its POST redirects to returnUrl with
// ?sessionId= of a new ElvenixService session for a user of users.json, or with ?errorMessage= otherwise.
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using FenvaLio.PluginAPI;

namespace ElvenixServer
{
    public sealed class SignInPage : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly ElvenixService service;

        public SignInPage(string prefix, ElvenixService service)
        {
            this.service = service;
            listener.Prefixes.Add(prefix);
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
            var returnUrl = context.Request.QueryString["returnUrl"];
            if (!Uri.IsWellFormedUriString(returnUrl, UriKind.Absolute))
            {
                Reply(context, 400, "Needs an absolute returnUrl");
                return;
            }
            if (context.Request.HttpMethod != "POST")
            {
                Reply(context, 200, "<html><body><h3>Sign in to Elvenix</h3><form method=\"post\">"
                    + "<p>User <input name=\"username\"></p><p>Password <input name=\"password\" type=\"password\"></p>"
                    + "<button type=\"submit\">Sign in</button></form></body></html>");
                return;
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var form = HttpUtility.ParseQueryString(body);
            string answer;
            try
            {
                answer = "sessionId=" + Uri.EscapeDataString(service.OpenSession(form["username"] ?? "", form["password"]));
            }
            catch (FaultException<DomainFault> fault)
            {
                answer = "errorMessage=" + Uri.EscapeDataString(fault.Detail.Message);
            }
            context.Response.Redirect(returnUrl + (returnUrl.Contains("?") ? "&" : "?") + answer);
            context.Response.Close();
        }

        private static void Reply(HttpListenerContext context, int status, string html)
        {
            var bytes = Encoding.UTF8.GetBytes(html);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
