using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SolneLio.Active_Administrator.Auditing.Tests
{
    /// <summary>
    /// A local port that accepts and drops every connection, so that SqlClient fails at once
    /// where it would wait for a SQL Server (none is here).
    /// </summary>
    internal static class RefusingSqlServer
    {
        private static string _address;

        internal static string Address
        {
            get
            {
                if (_address == null)
                {
                    TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                    listener.Start();
                    Thread thread = new Thread(() => { while (true) { listener.AcceptTcpClient().Close(); } });
                    thread.IsBackground = true;
                    thread.Start();
                    _address = "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port;
                }
                return _address;
            }
        }
    }
}
