// Stand-in for the XSockets library, which no registry here serves: only the members the app
// calls. The container listens for TCP on 127.0.0.1:4502 and nothing more.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace XSockets.Core.Common.Utility.Logging { }

namespace XSockets.Core.Common.Socket
{
    public interface IXSocketServerContainer
    {
        void StartServers();
    }

    public class XSocketServerContainer : IXSocketServerContainer
    {
        private TcpListener listener;

        public void StartServers()
        {
            listener = new TcpListener(IPAddress.Loopback, 4502);
            listener.Start();
        }
    }
}

namespace XSockets.Plugin.Framework
{
    public static class Composable
    {
        /// <summary>Creates the loaded class that implements T.</summary>
        public static T GetExport<T>()
        {
            return (T)Activator.CreateInstance(AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetTypes())
                .First(t => typeof(T).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract));
        }
    }
}
