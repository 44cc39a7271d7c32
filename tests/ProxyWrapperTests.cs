/*
 * Tests the helper methods both clients share: a call timeout, extra HTTP headers, basic login and
 * per-client certificate trust. For timeouts and headers, the client is pointed at a raw TCP
 * listener that records the request head and never answers. The call can only end by timing out,
 * and the recorded head shows which headers were sent. Login and certificate tests run against a
 * live host, with TLS fronts for the certificate case.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

public class ProxyWrapperTests
{
    [Fact]
    public void SetTimeoutEndsACallThatIsNeverAnswered()
    {
        MineTo.MineTo orders = new MineTo.MineTo();
        LanbeRix.LanbeRix items = new LanbeRix.LanbeRix();
        // With a 500 ms timeout, each unanswered call should end in about half a second. The
        // 20-second bound is loose enough to absorb a slow machine.
        orders.SetTimeout(500);
        items.SetTimeout(500);
        Stopwatch watch = Stopwatch.StartNew();

        HeadOfUnansweredCall(orders, () => orders.GetCarrierCodes("ACCT1", "secret"));
        HeadOfUnansweredCall(items, () => items.IsPremiumPointOfSale("C100"));
        Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20));
    }

    [Fact]
    public void AddedHeadersAreSentUntilCleared()
    {
        MineTo.MineTo orders = new MineTo.MineTo();
        LanbeRix.LanbeRix items = new LanbeRix.LanbeRix();
        // Without these timeouts, each unanswered call would wait the client's default of 100
        // seconds.
        orders.SetTimeout(500);
        items.SetTimeout(500);
        // A header, once added, goes on every later call of that client until ClearHttpHeaders
        // removes it.
        orders.AddHttpHeader("X-Trace", "order-7");
        items.AddHttpHeader("X-Trace", "item-9");

        Assert.Contains("X-Trace: order-7", HeadOfUnansweredCall(orders, () => orders.GetCarrierCodes("ACCT1", "secret")));
        Assert.Contains("X-Trace: item-9", HeadOfUnansweredCall(items, () => items.IsPremiumPointOfSale("C100")));
        orders.ClearHttpHeaders();
        items.ClearHttpHeaders();
        Assert.DoesNotContain("X-Trace", HeadOfUnansweredCall(orders, () => orders.GetCarrierCodes("ACCT1", "secret")));
        Assert.DoesNotContain("X-Trace", HeadOfUnansweredCall(items, () => items.IsPremiumPointOfSale("C100")));
    }

    [Fact]
    public void HttpLoginSendsTheNamedUser()
    {
        // The host requires this login, so calls without it get 401.
        using (StandInHost host = new StandInHost("buyer:open sesame"))
        {
            MineTo.MineTo orders = new MineTo.MineTo { Url = host.Url };
            LanbeRix.LanbeRix items = new LanbeRix.LanbeRix { Url = host.Url };
            Assert.Equal(401, StatusOf(() => orders.GetCarrierCodes("ACCT1", "secret")));
            Assert.Equal(401, StatusOf(() => items.IsFedexShippingAllowed("C100")));

            orders.HttpLogin("buyer", "open sesame", false);
            // The test expects a login with either value of the third argument to succeed.
            items.HttpLogin("buyer", "open sesame", true);
            Assert.Equal(3, orders.GetCarrierCodes("ACCT1", "secret").Length);
            Assert.Equal("Y", items.IsFedexShippingAllowed("C100"));

            MineTo.MineTo windowsOrders = new MineTo.MineTo { Url = host.Url };
            LanbeRix.LanbeRix windowsItems = new LanbeRix.LanbeRix { Url = host.Url };
            // A user name of "Windows" or an empty user name is expected not to send the given
            // login, so these calls still get 401.
            windowsOrders.HttpLogin("Windows", "open sesame", false);
            windowsItems.HttpLogin("", "open sesame", false);
            Assert.Equal(401, StatusOf(() => windowsOrders.GetCarrierCodes("ACCT1", "secret")));
            Assert.Equal(401, StatusOf(() => windowsItems.IsFedexShippingAllowed("C100")));
        }
    }

    [Fact]
    public void IgnoreCertificateErrorsTrustsAnUntrustedCertificateForThatClientOnly()
    {
        using (StandInHost host = new StandInHost())
        using (TlsFront ordersFront = new TlsFront(host.Port))
        using (TlsFront itemsFront = new TlsFront(host.Port))
        {
            MineTo.MineTo orders = new MineTo.MineTo { Url = ordersFront.Url };
            MineTo.MineTo otherOrders = new MineTo.MineTo { Url = ordersFront.Url };
            LanbeRix.LanbeRix items = new LanbeRix.LanbeRix { Url = itemsFront.Url };
            Assert.Equal(WebExceptionStatus.TrustFailure, Assert.Throws<WebException>(() => orders.GetCarrierCodes("ACCT1", "secret")).Status);
            Assert.Equal(WebExceptionStatus.TrustFailure, Assert.Throws<WebException>(() => items.IsPremiumPointOfSale("C100")).Status);

            orders.IgnoreCertificateErrors();
            // Ignoring certificate errors on one client must not relax trust for another client of
            // the same type aimed at the same front.
            Assert.Equal(WebExceptionStatus.TrustFailure, Assert.Throws<WebException>(() => otherOrders.GetCarrierCodes("ACCT1", "secret")).Status);
            Assert.Equal(3, orders.GetCarrierCodes("ACCT1", "secret").Length);
            items.IgnoreCertificateErrors();
            Assert.Equal("Y", items.IsPremiumPointOfSale("C100"));
        }
    }

    private static int StatusOf(Action call)
    {
        // The call must fail with an HTTP response, such as a 401; its status code is returned as
        // an int.
        return (int)((HttpWebResponse)Assert.Throws<WebException>(call).Response).StatusCode;
    }

    // Points the client at a listener that reads the request and never answers; returns the request's head.
    private static string HeadOfUnansweredCall(System.Web.Services.Protocols.SoapHttpClientProtocol client, Action call)
    {
        // Port 0 lets the system pick a free port, which is read back from the endpoint to build
        // the URL.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            client.Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            // The head is read on another task, because the call blocks this thread until its
            // timeout.
            Task<string> head = Task.Run(() => ReadHead(listener));
            // Only a timeout counts; any other failure, such as a refused connection, fails the
            // test here.
            Assert.Equal(WebExceptionStatus.Timeout, Assert.Throws<WebException>(call).Status);
            // ReadHead finishes only after the client gives up and drops the connection, so this
            // wait ends soon after the timeout.
            return head.Result;
        }
        finally
        {
            listener.Stop();
        }
    }

    private static string ReadHead(TcpListener listener)
    {
        using (TcpClient connection = listener.AcceptTcpClient())
        using (StreamReader reader = new StreamReader(connection.GetStream(), Encoding.ASCII))
        {
            StringBuilder head = new StringBuilder();
            // Header lines are read up to the blank line that ends an HTTP head; the SOAP body is
            // not kept.
            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
            {
                head.AppendLine(line);
            }
            try
            {
                // Draining the rest keeps the connection open and unanswered until the client
                // closes it. The IOException from a reset connection is expected and ignored.
                reader.ReadToEnd();
            }
            catch (IOException)
            {
            }
            return head.ToString();
        }
    }
}
