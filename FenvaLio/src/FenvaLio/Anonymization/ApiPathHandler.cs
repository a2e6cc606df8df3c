/*
 * Rewrites each outgoing request's URI to put a fixed path prefix in front of the request path,
 * logs the new address, and then passes the request to the inner handler.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using log4net;

namespace FenvaLio.Anonymization
{
    public class ApiPathHandler:DelegatingHandler
    {
        private readonly ILog _logger;
        private readonly string _path;

        public ApiPathHandler(HttpMessageHandler innerHandler, ILog logger, string path) : base(innerHandler)
        {
            _logger = logger;
            _path = path;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            var rebuiltAddress = $"{request.RequestUri.Scheme}://{request.RequestUri.Host}:{request.RequestUri.Port}{_path}{request.RequestUri.AbsolutePath}";
            request.RequestUri = new Uri(rebuiltAddress, UriKind.Absolute);
            
            _logger.Debug("Http guard endpoint string: '"+rebuiltAddress+"'");
            _logger.Debug($"Guard RequestUri: '{request.RequestUri}'");
            return base.SendAsync(request, cancellationToken);
        }
    }
}
