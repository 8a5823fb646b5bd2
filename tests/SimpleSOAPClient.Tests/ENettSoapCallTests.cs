/*
 * Exercises the generated CancelVAN call end to end over real HTTP. Each test starts a
 * one-connection server on a loopback port, points the binding's Url at it, calls CancelVANAsync
 * through a SoapClient, and then inspects both sides of the exchange. The server's Received task
 * yields the parsed request, so the test can check the method, SOAPAction, content type and
 * envelope. The returned object, or the thrown FaultException, together with the SoapCallLogItem,
 * shows how the client read the reply. Disposing the server stops the listener and observes its
 * task.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using SimpleSOAPClient;
using SimpleSOAPClient.Exceptions;
using SimpleSOAPClient.Logging;
using webservices.eNETT;
using Xunit;

namespace SimpleSOAPClient.Tests;

/// <summary>
/// Calls the eNett client through the SimpleSOAPClient stand-in against a small HTTP server on
/// 127.0.0.1 that checks the envelope it receives and answers.
/// </summary>
public class ENettSoapCallTests
{
    /// <summary>
    /// Assertions compare full XName values, so a change of prefix alone passes them while a change
    /// of namespace fails them.
    /// </summary>
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Services = "https://www.enett.com/services/2013/11";
    private static readonly XNamespace Messages = "https://www.enett.com/services/messages/2013/11";

    /// <summary>
    /// A fresh request is built for every call; only IntegratorReference and RequesterEcn are
    /// checked on the wire, and the other fields only have to serialize.
    /// </summary>
    private static CancelVAN Request() => new CancelVAN
    {
        cancelVANRequest = new CancelVANRequest
        {
            IntegratorCode = "INT1",
            RequesterEcn = 42,
            CancelReason = CancelReasonType.DuplicateRequest,
            IntegratorReference = "REF-7",
        }
    };

    [Fact]
    public async Task Call_posts_the_envelope_and_reads_the_reply()
    {
        // The client must parse the text "true" into a bool and "9001" into an int from these
        // message-namespace fields.
        var reply = new XElement(Soap + "Envelope",
            new XElement(Soap + "Body",
                new XElement(Services + "CancelVANResponse",
                    new XElement(Services + "CancelVANResult",
                        new XElement(Messages + "IsSuccessful", "true"),
                        new XElement(Messages + "VNettTransactionID", "9001")))));

        // Because of await using, DisposeAsync runs even when an assertion fails, so the listener
        // is always stopped.
        await using var server = new OneShotSoapServer(200, reply.ToString());
        using var client = new SoapClient();
        var binding = new BasicHttpBinding_IvNettServiceV2 { Url = server.Url };
        var logItem = new SoapCallLogItem();

        var response = await binding.CancelVANAsync(client, Request(), logItem, null, CancellationToken.None);

        // Received waits at most 30 seconds, so a request that never arrives fails the test
        // instead of hanging it.
        var received = await server.Received;
        Assert.Equal("POST", received.Method);
        // On the wire the action is wrapped in double quotes, while the log item checked below
        // holds it bare.
        Assert.Equal("\"CancelVANRequest\"", received.Header("SOAPAction"));
        Assert.StartsWith("text/xml", received.Header("Content-Type"));
        // The body is parsed as XML, so these checks ignore formatting and namespace prefixes.
        var envelope = XDocument.Parse(received.Body).Root!;
        Assert.Equal(Soap + "Envelope", envelope.Name);
        // Single fails if the Body holds anything besides the operation element.
        var body = envelope.Element(Soap + "Body")!.Elements().Single();
        Assert.Equal(Services + "CancelVAN", body.Name);
        var cancel = body.Element(Services + "cancelVANRequest")!;
        Assert.Equal("REF-7", cancel.Element(Messages + "IntegratorReference")!.Value);
        // RequesterEcn, set as the number 42, must appear as the element text "42".
        Assert.Equal("42", cancel.Element(Messages + "RequesterEcn")!.Value);

        Assert.True(response.CancelVANResult.IsSuccessful);
        Assert.Equal(9001, response.CancelVANResult.VNettTransactionID);
        // The call itself fills the log item: IsOk, the bare action and the exact URL used.
        Assert.True(logItem.IsOk);
        Assert.Equal("CancelVANRequest", logItem.SoapAction);
        Assert.Equal(server.Url, logItem.Url);
    }

    [Fact]
    public async Task Soap_fault_reply_is_thrown_as_fault_exception()
    {
        // The fault children are unqualified, and detail carries an arbitrary element that the
        // test reads back by name.
        var fault = new XElement(Soap + "Envelope",
            new XElement(Soap + "Body",
                new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", "Unknown integrator"),
                    new XElement("detail", new XElement("parsererror", "bad code")))));

        // The reply is HTTP 500 with a fault body, so the client has to read the fault rather than
        // stop at the status code.
        await using var server = new OneShotSoapServer(500, fault.ToString());
        using var client = new SoapClient();
        var binding = new BasicHttpBinding_IvNettServiceV2 { Url = server.Url };
        var logItem = new SoapCallLogItem();

        var ex = await Assert.ThrowsAnyAsync<FaultException>(
            () => binding.CancelVANAsync(client, Request(), logItem, null, CancellationToken.None));

        // The test expects Code to keep the prefixed "s:Client", while FaultCode on SoapException,
        // checked below, holds "Client" without the prefix.
        Assert.Equal("s:Client", ex.Code);
        Assert.Equal("Unknown integrator", ex.String);
        Assert.Equal("bad code", ex.Detail!.Element("parsererror")!.Value);
        // IsType requires exactly SoapException, not a subclass of it.
        var soapException = Assert.IsType<SimpleSOAPClient.Helpers.SoapException>(ex);
        Assert.Equal("Client", soapException.FaultCode);
        // A failed call still records itself: IsOk is false and Exception is the very instance
        // that was thrown.
        Assert.False(logItem.IsOk);
        Assert.Same(ex, logItem.Exception);
    }

    /// <summary>
    /// A minimal HTTP/1.1 server on 127.0.0.1 that takes one request, records it and answers
    /// with the given status and XML body.
    /// </summary>
    private sealed class OneShotSoapServer : IAsyncDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, which is read back from LocalEndpoint
        /// after Start.
        /// </summary>
        private readonly TcpListener _listener = new(IPAddress.Loopback, 0);
        private readonly Task<ReceivedRequest> _received;

        public OneShotSoapServer(int status, string replyXml)
        {
            _listener.Start();
            // The path is never checked, because the server reads only the method from the request
            // line.
            Url = $"http://127.0.0.1:{((IPEndPoint)_listener.LocalEndpoint).Port}/vNettService/vNettServiceV2.svc/RS";
            // Starts the single accept, read and reply cycle at once; its task is what Received
            // hands out.
            _received = ServeOnceAsync(status, replyXml);
        }

        public string Url { get; }

        /// <summary>
        /// WaitAsync bounds each wait with a TimeoutException but leaves the serving task itself
        /// running.
        /// </summary>
        public Task<ReceivedRequest> Received => _received.WaitAsync(TimeSpan.FromSeconds(30));

        private async Task<ReceivedRequest> ServeOnceAsync(int status, string replyXml)
        {
            using var tcp = await _listener.AcceptTcpClientAsync();
            var stream = tcp.GetStream();
            var head = new StringBuilder();
            // Reading one byte at a time makes the loop stop exactly at the blank line, so no body
            // bytes end up in the header buffer.
            var buffer = new byte[1];
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                if (await stream.ReadAsync(buffer) == 0) throw new IOException("connection closed in headers");
                head.Append((char)buffer[0]);
            }
            // RemoveEmptyEntries drops the empty pieces after the final CRLF CRLF; lines[0] is the
            // request line, so "POST /vNettService/... HTTP/1.1" yields the method POST.
            var lines = head.ToString().Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
            var request = new ReceivedRequest { Method = lines[0].Split(' ')[0] };
            foreach (var line in lines.Skip(1))
            {
                var colon = line.IndexOf(':');
                // The name is everything before the first colon, so a header value that contains
                // colons keeps them.
                request.Headers[line[..colon].Trim()] = line[(colon + 1)..].Trim();
            }
            // A request without Content-Length is read as having an empty body.
            var length = int.Parse(request.Header("Content-Length") ?? "0");
            var body = new byte[length];
            var read = 0;
            while (read < length)
            {
                var n = await stream.ReadAsync(body.AsMemory(read));
                if (n == 0) throw new IOException("connection closed in body");
                read += n;
            }
            request.Body = Encoding.UTF8.GetString(body);

            var payload = Encoding.UTF8.GetBytes(replyXml);
            // The reason phrase is "OK" for 200 and "Internal Server Error" for any other status.
            var answer = $"HTTP/1.1 {status} {(status == 200 ? "OK" : "Internal Server Error")}\r\n" +
                         "Content-Type: text/xml; charset=utf-8\r\n" +
                         $"Content-Length: {payload.Length}\r\nConnection: close\r\n\r\n";
            // Headers go out as ASCII and the body as UTF-8 bytes, whose count is the
            // Content-Length, so non-ASCII XML still gets the right length.
            await stream.WriteAsync(Encoding.ASCII.GetBytes(answer));
            await stream.WriteAsync(payload);
            await stream.FlushAsync();
            return request;
        }

        public async ValueTask DisposeAsync()
        {
            // Stopping the listener makes a pending accept throw, and the empty catch absorbs
            // that; after a request has been served, the await simply completes.
            _listener.Stop();
            try { await _received; } catch { /* the listener was stopped before a request came */ }
        }
    }

    private sealed class ReceivedRequest
    {
        public string Method { get; set; } = "";
        /// <summary>
        /// Header names compare case-insensitively, so Header("content-type") finds Content-Type.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; } = new(StringComparer.OrdinalIgnoreCase);
        public string Body { get; set; } = "";
        public string? Header(string name) => Headers.TryGetValue(name, out var v) ? v : null;
    }
}
