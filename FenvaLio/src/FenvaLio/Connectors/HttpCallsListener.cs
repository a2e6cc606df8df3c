/*
 * Runs a small local HTTP server that captures a browser redirect and hands it to a caller that is
 * waiting for it. HttpCallsListener registers the given URL prefixes, and a background loop
 * accepts each request. For each one it copies the URL, method and cookies into a ResponseData,
 * passes that to the callback, and answers with a page that closes its own window. Listener wraps
 * this for a single endpoint by listening on the endpoint's scheme, host and port. It stores a
 * request whose path matches into callBackTask, and GetResponseFromListener polls every 100 ms
 * until one is there.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using log4net;

namespace FenvaLio.Connectors
{
    public class HttpCallsListener : IDisposable
    {
        private readonly HttpListener _listener;
        private CancellationTokenSource cts = new CancellationTokenSource();
        private Task mainTask;
        public HttpCallsListener(string[] listeningUrls, Action<ResponseData> onCodeReceived)
        {
            _listener = new HttpListener();
            foreach (var s in listeningUrls)
            {
                _listener.Prefixes.Add(s + (s.EndsWith("/") ? "" : "/"));
            }

            _listener.Start();
            
            // Task.Run checks the token only before starting the delegate. Once the loop is
            // running, it ends when Dispose closes the listener and the awaited GetContextAsync
            // throws.
            mainTask = Task.Run(async () =>
            {
                while (true)
                {
                    var context = await _listener.GetContextAsync();
                    var request = context.Request;
                    var response = new ResponseData()
                    {
                        ResponseUri = request.Url,
                        Cookies = request.Cookies.Cast<Cookie>().ToArray(),
                        ResponseBody = null,
                        ResponseType = request.HttpMethod
                    };
                    // The callback runs before the reply page is written, so the browser gets no
                    // answer until the callback returns.
                    onCodeReceived.Invoke(response);
                    using (var sw = new StreamWriter(context.Response.OutputStream))
                    {

                        // The script closes the browser window one millisecond after load. The
                        // inline icon link gives the page an icon so the browser has no reason to
                        // fetch one from this server.
                        sw.Write($@"
<html>
<head>
<link rel=""icon"" href=""data:;base64,iVBORw0KGgo="">
</head>
<body> 
<script type=""text/javascript"">

window.onload = function(){{
setTimeout(
    function(){{ 
        window.close();
    }},1)
;}}
</script>
You can close it
</body>
</html>");
                        sw.Flush();
                    }
                    // Closing the response sends it to the browser and releases the connection.
                    context.Response.Close();
                }
            },cts.Token);
        }


        public void Dispose()
        {
            cts.Cancel();
            _listener?.Close();
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }

    public class ResponseData
    {
        public Uri ResponseUri { get; set; }
        public byte[] ResponseBody { get; set; }
        public string ResponseType { get; set; }
        public Cookie[] Cookies { get; set; }
    }

    internal sealed class Listener : IDisposable
    {
        private HttpCallsListener httpListener;
        private Task<ResponseData> callBackTask;
        private string listeningPath;

        public Listener(string listeningEndpoint)
        {
            var uriBase = new Uri(listeningEndpoint);
            listeningPath = uriBase.PathAndQuery;
            httpListener = new HttpCallsListener(new string[] {
                string.Format("{0}://{1}:{2}",
                    uriBase.Scheme, uriBase.Host, uriBase.Port)
            }, OnResponse);
        }

        /// <summary>
        /// Only requests whose path and query start with the callback path count. For an endpoint
        /// path "/cb", a request for "/cb?code=x" matches and "/favicon.ico" does not. A later
        /// match replaces an earlier one.
        /// </summary>
        private void OnResponse(ResponseData response)
        {
            if (response.ResponseUri.PathAndQuery.StartsWith(listeningPath))
                callBackTask = Task.Factory.StartNew(() => response);
        }

        /// <summary>
        /// Blocks the calling thread and checks the token every 100 ms until OnResponse has stored
        /// a result.
        /// </summary>
        public ResponseData GetResponseFromListener(CancellationToken ct)
        {
            while (callBackTask == null)
            {
                ct.ThrowIfCancellationRequested();
                Thread.Sleep(100);
            }
            return callBackTask.Result;
        }

        public void Dispose()
        {
            httpListener?.Dispose();
            callBackTask?.Dispose();
        }
    }
}
