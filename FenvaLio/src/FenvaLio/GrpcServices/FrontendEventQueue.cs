/*
 * Opens an authenticated gRPC server stream of frontend events and passes each non-empty batch to
 * Events.Signal. The constructor starts the connection at once. RefreshSession builds a TLS
 * channel with a retry policy, attaches bearer-token and invitation headers, and reads the stream
 * until it ends. On an Unavailable status it waits a configured delay and reconnects if retry is
 * set; other errors are logged and end the loop. The client, headers and expiry fields are
 * overwritten on every connection.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Threading.Tasks;
using FenvaLio.GrpcServices.Token;
using WelleVo;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Grpc.Net.Client;
using Grpc.Net.Client.Configuration;
using log4net;

namespace FenvaLio.GrpcServices
{
    public class FrontendEventQueue
    {
        private FrontendEventQueueService.FrontendEventQueueServiceClient _client;
        private Grpc.Core.Metadata _headers;
        private readonly ILog _logger = LogManager.GetLogger(typeof(Globals.ThisAddIn).FullName);

        /// <summary>
        /// True only when the setting is exactly "verbose"; a missing key or any other value gives
        /// false.
        /// </summary>
        private readonly bool _logEvents = ConfigurationManager.AppSettings["FrontendQueueVerbosity"] == "verbose";

        /// <summary>
        /// int.Parse throws if the key is missing or not an integer, and field initializers run
        /// before the constructor body, so construction then fails before any connection is
        /// attempted.
        /// </summary>
        private readonly int _queueRetryDelayMs =
            int.Parse(ConfigurationManager.AppSettings["FrontendQueueRetryDelayMs"]);

        private const string FrontendQueueEndpointKey = "FrontendQueueEndpoint";
        /// <summary>
        /// Null until a stream has opened, then one hour after the latest connection.
        /// </summary>
        private DateTime? _sessionExpiry;

        public FrontendEventQueue(TokenServices tokenSvc)
        {
            // RefreshSession is async void, so the constructor returns once the first await
            // suspends, and the caller cannot await or observe the stream.
            RefreshSession(tokenSvc);
        }

        /// <summary>
        /// Creates a new connection to the server. Blocks on the call until completion.
        /// Do not call this from the main thread.
        /// </summary>
        public async void RefreshSession(TokenServices tokenSvc, bool retry = true)
        {
            while (true)
            {
                try
                {
                    var token = tokenSvc.GetAccessToken();
                    var handler = new HttpClientHandler();
                    var inv = tokenSvc.GetInvitation();

                    // Retries only Unavailable, up to 1000 attempts; the backoff limit goes 1s,
                    // 2s, 4s, 8s and then stays at the 10s cap.
                    var config = new
                        MethodConfig
                        {
                            Names = { MethodName.Default },
#pragma warning disable IDE0037 // Use inferred member name
                            RetryPolicy = new RetryPolicy
                            {
                                MaxAttempts = 1000,
                                InitialBackoff = TimeSpan.FromSeconds(1),
                                MaxBackoff = TimeSpan.FromSeconds(10),
                                BackoffMultiplier = 2,
                                RetryableStatusCodes = {StatusCode.Unavailable}
                            }
#pragma warning restore IDE0037 // Use inferred member name
                        };


                    // MaxRetryBufferSize is in bytes, so 10000000 is about 10 MB of buffered call
                    // data kept for retries.
                    var options = new GrpcChannelOptions
                    {
                        Credentials = ChannelCredentials.SecureSsl,
                        ServiceConfig = new ServiceConfig {MethodConfigs = {config}},
                        MaxRetryBufferSize = 10000000
                    };

                    var url = ConfigurationManager.AppSettings[FrontendQueueEndpointKey];

                    var channel = GrpcChannel.ForAddress(url, options);

                    _client = new FrontendEventQueueService.FrontendEventQueueServiceClient(channel);

                    _headers = new Grpc.Core.Metadata
                    {
                        {"Authorization", "Bearer " + token},
                        {"Invitation", inv}
                    };



                    _logger.Debug("Grpc starting --> " + url);

                    var call = _client.GetEvents(new Empty(), _headers);

                    // The expiry is stamped after the call starts, not when the token was issued.
                    _sessionExpiry = DateTime.Now.AddHours(1);

                    var responseReader = call.ResponseStream;

                    // A stream the server completes normally ends this loop, and the break after
                    // it stops the session without reconnecting.
                    while (await responseReader.MoveNext())
                        if (responseReader.Current != null && responseReader.Current.Events.CountSafe() > 0)
                        {
                            _logger.Debug("FrontendEvent received...");
                            var events = responseReader.Current.Events;

                            var ev = new EventArgs();
                            Events.Signal(events, ref ev);
                        }

                    break;
                }
                catch (ObjectDisposedException ode)
                {
                    _logger.Warn("Grpc is disposing.");
                    break;
                }
                catch (RpcException exc)
                {
                    // The stale client is cleared before any reconnect builds a new one.
                    _client = null;
                    _logger.Warn($"Server stream respone terminated with status {exc.StatusCode}");
                    switch (exc.StatusCode)
                    {
                        case StatusCode.Unavailable:
                            // With retry off, this break only leaves the switch, and the break
                            // after the catch blocks then ends the loop.
                            if(!retry) break;
                            _logger.Warn("Starting new streaming channel...");
                            await Task.Delay(_queueRetryDelayMs);
                            // Reconnecting repeats the whole setup, so a fresh token and
                            // invitation are fetched.
                            continue;
                    }
                }
                catch (Exception exc)
                {
                    // Any other exception is logged and the loop ends without a retry.
                    _logger.Error(exc);
                }

                break;
            }
        }
    }
}
