/*
 * Hosts a Server in-process on a loopback port chosen by FreePort, gives its URL, and disposes it
 * with the host.
 */
using System;
using System.Net;
using System.Net.Sockets;
using StandIn;

// Starts the stand-in server inside the test process on a free loopback port.
internal sealed class StandInHost : IDisposable
{
    /// <summary>
    /// This field initializer runs before the constructor, so Server receives this port.
    /// </summary>
    public readonly int Port = FreePort();
    private readonly Server _server;

    public StandInHost(string login = null)
    {
        _server = new Server(Port, login);
        _server.Start();
    }

    public string Url
    {
        get { return "http://127.0.0.1:" + Port + "/cgi-bin/jsmproxy.exe?SolbenorWebService"; }
    }

    public static int FreePort()
    {
        // Port 0 makes the OS pick an unused port.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        _server.Dispose();
    }
}
