/*
 * Resolves the XSockets server container from the plugin framework's exports and starts its
 * servers, keeping the container in a static field.
 */
using System.Web;
using XSockets.Core.Common.Socket;
using XSockets.Core.Common.Utility.Logging;
using XSockets.Plugin.Framework;

namespace XsocketsMVCBridge.App_Start
{
    public static class XSocketsWebBootstrapper
    {
        private static IXSocketServerContainer wss;

        public static void Start()
        {
            wss = Composable.GetExport<IXSocketServerContainer>();
            wss.StartServers();
        }
    }
}
