using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

// Puts the stand-in behind TLS with a throwaway self-signed certificate: openssl makes it, socat serves it.
internal sealed class TlsFront : IDisposable
{
    public readonly string Url;
    private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly Process _socat;

    public TlsFront(int standInPort)
    {
        Directory.CreateDirectory(_folder);
        // Waiting matters because socat below reads cert.pem and key.pem, which must exist first.
        Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=127.0.0.1 -keyout key.pem -out cert.pem").WaitForExit();
        int port = StandInHost.FreePort();
        _socat = Run("socat", "-lf /dev/null OPENSSL-LISTEN:" + port + ",bind=127.0.0.1,fork,reuseaddr,cert=cert.pem,key=key.pem,verify=0 TCP:127.0.0.1:" + standInPort);
        Url = "https://127.0.0.1:" + port + "/";
        // Polls up to 50 times at 100 ms, about five seconds, then returns even if socat never
        // listens.
        for (int tries = 0; !Listening(port) && tries < 50; tries++)
        {
            Thread.Sleep(100);
        }
    }

    public void Dispose()
    {
        _socat.Kill();
        _socat.WaitForExit();
        Directory.Delete(_folder, true);
    }

    private Process Run(string program, string arguments)
    {
        return Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = _folder, UseShellExecute = false });
    }

    private static bool Listening(int port)
    {
        try
        {
            // Any successful connect counts as listening.
            new TcpClient("127.0.0.1", port).Close();
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }
}
