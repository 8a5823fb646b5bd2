// Stand-in for IATA's BSPlink portal: the proxy side. Clients reach it through their proxy setting
// (HttpClient.DefaultProxy); it tunnels CONNECT www.bsplink.iata.org:443 only, ends TLS with a
// self-signed certificate for that name and serves HTTP/1.1 requests from the Portal.
using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace BspLink;

public sealed class BspLinkServer : IAsyncDisposable
{
    public const string Host = "www.bsplink.iata.org";
    private readonly TcpListener _listener = new(IPAddress.Loopback, 0);
    private readonly CancellationTokenSource _stop = new();

    private BspLinkServer() { }

    /// <summary>The portal's state: agent accounts and tickets (added by the caller) and the refunds posted.</summary>
    public Portal Portal { get; } = new();

    /// <summary>The self-signed certificate for www.bsplink.iata.org that clients have to trust.</summary>
    public X509Certificate2 Certificate { get; } = CreateCertificate();

    /// <summary>The address to use as the clients' HTTP proxy.</summary>
    public Uri ProxyUri => new($"http://127.0.0.1:{((IPEndPoint)_listener.LocalEndpoint).Port}");

    public static BspLinkServer Start()
    {
        var server = new BspLinkServer();
        server._listener.Start();
        _ = server.AcceptAsync();
        return server;
    }

    private async Task AcceptAsync()
    {
        while (!_stop.IsCancellationRequested)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(_stop.Token); }
            catch (Exception) { return; }
            _ = ServeAsync(client);
        }
    }

    private async Task ServeAsync(TcpClient client)
    {
        using (client)
        {
            try
            {
                var tcp = client.GetStream();
                var (requestLine, _) = await ReadHeadAsync(tcp);
                var parts = requestLine?.Split(' ') ?? [];
                if (parts.Length < 2 || parts[0] != "CONNECT" || !parts[1].Equals(Host + ":443", StringComparison.OrdinalIgnoreCase))
                {
                    await tcp.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                    return;
                }
                await tcp.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"));
                await using var tls = new SslStream(tcp);
                await tls.AuthenticateAsServerAsync(Certificate);
                while (true)
                {
                    var (line, headers) = await ReadHeadAsync(tls);
                    if (line == null) return;
                    var request = line.Split(' ');
                    var body = new byte[int.Parse(headers.GetValueOrDefault("content-length", "0"))];
                    await tls.ReadExactlyAsync(body);
                    var answer = Portal.Answer(request[0], request[1], headers.GetValueOrDefault("cookie", ""), Encoding.UTF8.GetString(body));
                    var content = Encoding.UTF8.GetBytes(answer.Html);
                    var head = $"HTTP/1.1 {answer.Status} {(answer.Status == 200 ? "OK" : "Error")}\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: {content.Length}\r\n"
                               + (answer.SetCookie == null ? "" : $"Set-Cookie: {answer.SetCookie}; path=/\r\n") + "\r\n";
                    await tls.WriteAsync(Encoding.ASCII.GetBytes(head).Concat(content).ToArray());
                }
            }
            catch (Exception e) when (e is IOException or AuthenticationException or ObjectDisposedException) { }
        }
    }

    /// <summary>Reads the request line and the headers (names in lower case); a null line at the end of the stream.</summary>
    private static async Task<(string? Line, Dictionary<string, string> Headers)> ReadHeadAsync(Stream stream)
    {
        var headers = new Dictionary<string, string>();
        var first = await ReadLineAsync(stream);
        for (var line = first; !string.IsNullOrEmpty(line);)
        {
            line = await ReadLineAsync(stream);
            var colon = line?.IndexOf(':') ?? -1;
            if (colon > 0) headers[line![..colon].Trim().ToLowerInvariant()] = line[(colon + 1)..].Trim();
        }
        return (first, headers);
    }

    private static async Task<string?> ReadLineAsync(Stream stream)
    {
        var bytes = new List<byte>();
        var one = new byte[1];
        while (await stream.ReadAsync(one) == 1)
        {
            if (one[0] == '\n') return Encoding.ASCII.GetString(bytes.ToArray()).TrimEnd('\r');
            bytes.Add(one[0]);
        }
        return bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
    }

    private static X509Certificate2 CreateCertificate()
    {
        using var key = RSA.Create(2048);
        // an organisation of its own: two stand-ins trusted at once must not stand for each other in chain building
        var request = new CertificateRequest($"CN={Host}, O=BSPlink stand-in {Guid.NewGuid():N}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddDnsName(Host);
        request.CertificateExtensions.Add(names.Build());
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension([new Oid("1.3.6.1.5.5.7.3.1")], false));
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddDays(30));
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
    }

    public ValueTask DisposeAsync()
    {
        _stop.Cancel();
        _listener.Stop();
        return ValueTask.CompletedTask;
    }
}
