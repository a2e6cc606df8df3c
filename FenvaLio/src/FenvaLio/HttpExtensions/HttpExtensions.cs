/*
 * Runs an action and, when it fails with a WCF CommunicationException whose inner WebException
 * carries HTTP 407, asks for proxy credentials through ProxyForm and retries. Each OK in the form
 * installs a new process-wide default proxy with those credentials before the retry. The prompt
 * repeats while retries keep getting 407 and the user keeps pressing OK. Other failures are
 * rethrown. If the user leaves the form without OK, the method returns without running the action
 * again.
 */
using log4net;
using System;
using System.Net;
using System.ServiceModel;
using FenvaLio.PluginAPI;
using FenvaLio.GUI;

namespace FenvaLio.HttpExtensions
{
	public static class HttpExtensions
	{
        public static void TryWithProxy(this Action action, ILog log)
        {
            try
            {
                action();
            }
            catch (FaultException<DomainFault>)
            {
                // FaultException<DomainFault> derives from CommunicationException, so it must be
                // caught first to pass through unchanged.
                throw;
            }
            catch (CommunicationException e)
            {
                // A fault whose message starts with this text is rethrown instead of being
                // examined for a proxy response.
                if (e.Message.StartsWith("The creator of this fault did not specify a Reason", StringComparison.InvariantCultureIgnoreCase))
                    throw;

                
                if (e.InnerException is WebException exception && exception.Response is HttpWebResponse webResponse && webResponse.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                {
                    log.Debug("ProxyAuthenticationRequired");
                    var proxyForm = new ProxyForm();

                    var ok = false;
                    // ok starts false so the form shows at least once; the loop ends when a retry
                    // succeeds or the form returns anything other than OK.
                    while (!ok && proxyForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ok = true;
                        // This sets the process-wide default proxy, which affects every later
                        // WebRequest. The address is the proxy's that answered the 407.
                        WebRequest.DefaultWebProxy =
                            new WebProxy
                            {
                                Address = WebRequest.DefaultWebProxy.GetProxy(webResponse.ResponseUri),
                                Credentials = new NetworkCredential(proxyForm.ProxyParameters.UserName, proxyForm.ProxyParameters.Password)
                            };

                        try
                        {
                            action();
                        }
                        catch (CommunicationException ce)
                        {
                            log.Debug(ce.Message, ce);
                            if (ce.InnerException is WebException wce && wce.Response is HttpWebResponse webResp && webResp.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                            {
                                proxyForm.SetError("Proxy: wrong credentials");
                                // Another 407 puts the error text on the form and clears ok, so
                                // the form is shown again. Any other CommunicationException from
                                // the retry is rethrown, and non-communication exceptions
                                // propagate untouched.
                                ok = false;
                            }
                            else
                                throw;
                        }
                    }
                }
                else
                    throw;
            }
            
        }
	}
	
}
