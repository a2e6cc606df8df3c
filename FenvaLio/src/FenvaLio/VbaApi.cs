/*
 * COM-visible object that exposes plugin actions to VBA, forwarding each call to the PluginModel
 * returned by the provider delegate. The provider is invoked again for every step, so each step
 * acts on whatever model it returns at that moment.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using FenvaLio.BusinessLogic;
using FenvaLio.GUI;
using ExternalDTO.Api;

namespace FenvaLio
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class VbaApi : ElvenixPluginInfo
    {
        private readonly Func<PluginModel> _pluginModelProvider;

        internal VbaApi(Func<PluginModel> pluginModelProvider)
        {
            _pluginModelProvider = pluginModelProvider;
        }

        public void SyncProject()
        {
            // Passes true to the model's sync.
            _pluginModelProvider().SyncProject(true);
        }

        public void OpenProject(string pathtoProject)
        {
            _pluginModelProvider().OpenFileInReadWrite(pathtoProject);
        }

        /// <summary>
        /// The current session is discarded first, then configuration is read for the endpoint,
        /// then login runs against the full endpoint built by ConnectionInfo.
        /// CancellationToken.None means the VBA caller cannot cancel the login.
        /// </summary>
        public void Login(string endpoint, string userName, string password)
        {
            _pluginModelProvider().DiscardUserSession();
            _pluginModelProvider().apiHandlerSelector.ReadConfig(new ConnectionInfo { Endpoint = endpoint }.Endpoint);
            _pluginModelProvider().DoLogin(userName, password, new ConnectionInfo { Endpoint = endpoint }.GetFullEndpoint(), false, null, CancellationToken.None);
        }
    }
}
