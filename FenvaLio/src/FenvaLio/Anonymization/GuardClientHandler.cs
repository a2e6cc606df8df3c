/*
 * Creates one gRPC-Web Anonymizer client per guard id and reuses it. Each client is built on first
 * request from the guard address found through the supplied list delegate. Creation uses
 * double-checked locking: a lock-free presence check comes first, then a SpinLock and a second
 * check, so two threads don't both build a client for one id. Each channel sends HTTP/1.1 gRPC-Web
 * through ApiPathHandler, which puts the address path back in front of each call path.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Elvenix.DataGuard;
using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using log4net;

namespace FenvaLio.Anonymization
{
    public class GuardClientHandler
    {
        private readonly Func<List<ProjectDataGuard>> dataGuards;
        private readonly ILog _logger;
        private IDictionary<string,Anonymizer.AnonymizerClient> clients = new ConcurrentDictionary<string, Anonymizer.AnonymizerClient>();
        /// <summary>
        /// This field is not readonly because SpinLock is a mutable struct; a readonly field would
        /// give Enter and Exit separate copies.
        /// </summary>
        private SpinLock locker = new SpinLock();

        public GuardClientHandler(Func<List<ProjectDataGuard>> dataGuards, ILog logger)
        {
            this.dataGuards = dataGuards;
            _logger = logger;
        }

        public Anonymizer.AnonymizerClient GetGuardClientById(string id)
        {
            if (!clients.ContainsKey(id))
            {
                bool lockTaken = false;
                try
                {
                    locker.Enter(ref lockTaken);

                    if (!clients.ContainsKey(id))
                    {
                        // First throws InvalidOperationException when no listed guard has this id.
                        var address = dataGuards().First(x => x.Id == id).Address;
                        var uri = new Uri(address);
                        _logger.Debug("Guard endpoint:" + address);

                        // A root path "/" becomes empty, so no prefix is added; any other path,
                        // such as /anon, is kept.
                        var path = uri.AbsolutePath.Length == 1 && uri.AbsolutePath == "/" ? string.Empty : uri.AbsolutePath;
                        var httpHandler = new ApiPathHandler(new HttpClientHandler(), _logger, path);

                        // The initializer's InnerHandler replaces the WebRequestHandler passed to
                        // the constructor, so requests pass through ApiPathHandler.
                        var channel = GrpcChannel.ForAddress(address,
                            new GrpcChannelOptions
                            {
                                HttpHandler = new GrpcWebHandler(GrpcWebMode.GrpcWeb,
                                    new WebRequestHandler {})
                                {
                                    HttpVersion = new Version(1, 1),
                                    InnerHandler = httpHandler //must be delegating handler
                            }});
                        clients.Add(id, new Anonymizer.AnonymizerClient(channel));
                    }
                }
                finally
                {
                    if (lockTaken) locker.Exit();
                }
            }

            return clients[id];
        }
    }
}
