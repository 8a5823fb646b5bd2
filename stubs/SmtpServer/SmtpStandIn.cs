// Stand-in for an SMTP mail server (the mailer's and the guard's e-mail notifier's outside server): plain SMTP on 127.0.0.1, keeping what it receives.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SmtpServer;

/// <summary>
/// A minimal SMTP server on 127.0.0.1 (no TLS, no AUTH) that keeps every message it receives:
/// the envelope sender, the recipients and the DATA text.
/// </summary>
public sealed class SmtpStandIn : IDisposable
{
    public record Received(string From, List<string> To, string Data);

    readonly TcpListener _listener;
    readonly CancellationTokenSource _stop = new();
    readonly List<Received> _messages = new();

    public SmtpStandIn(int port = 0)
    {
        _listener = new(IPAddress.Loopback, port);
        _listener.Start();
        _ = AcceptAsync();
    }

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public List<Received> Messages
    {
        get { lock (_messages) return _messages.ToList(); }
    }

    async Task AcceptAsync()
    {
        while (!_stop.IsCancellationRequested)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(_stop.Token); }
            catch { return; }
            _ = ServeAsync(client);
        }
    }

    async Task ServeAsync(TcpClient client)
    {
        using var _ = client;
        var stream = client.GetStream();
        var reader = new StreamReader(stream, Encoding.UTF8);
        var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
        try
        {
            await writer.WriteLineAsync("220 127.0.0.1 SMTP stand-in");
            string from = null;
            var to = new List<string>();
            while (await reader.ReadLineAsync(_stop.Token) is { } line)
            {
                var verb = line.Split(' ', 2)[0].ToUpperInvariant();
                switch (verb)
                {
                    case "EHLO":
                        await writer.WriteLineAsync("250-127.0.0.1\r\n250-8BITMIME\r\n250 SMTPUTF8");
                        break;
                    case "HELO":
                        await writer.WriteLineAsync("250 127.0.0.1");
                        break;
                    case "MAIL":
                        // Any sender and recipient address is accepted without a check, and
                        // messages are only kept in memory and never relayed, unlike a real mail
                        // server.
                        from = Address(line);
                        to.Clear();
                        await writer.WriteLineAsync("250 OK");
                        break;
                    case "RCPT":
                        to.Add(Address(line));
                        await writer.WriteLineAsync("250 OK");
                        break;
                    // DATA is accepted even when no MAIL or RCPT came before it, and the message
                    // is then kept with a null sender, where a real SMTP server answers 503 for a
                    // bad sequence of commands.
                    case "DATA":
                        await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        while (await reader.ReadLineAsync(_stop.Token) is { } dataLine && dataLine != ".")
                            data.Append(dataLine.StartsWith("..") ? dataLine[1..] : dataLine).Append("\r\n");
                        lock (_messages) _messages.Add(new Received(from, to.ToList(), data.ToString()));
                        await writer.WriteLineAsync("250 OK queued as " + _messages.Count);
                        break;
                    case "RSET":
                        from = null;
                        to.Clear();
                        await writer.WriteLineAsync("250 OK");
                        break;
                    case "NOOP":
                        await writer.WriteLineAsync("250 OK");
                        break;
                    case "QUIT":
                        await writer.WriteLineAsync("221 Bye");
                        return;
                    default:
                        await writer.WriteLineAsync("502 Command not implemented");
                        break;
                }
            }
        }
        catch (Exception) when (_stop.IsCancellationRequested)
        {
        }
        catch (IOException)
        {
        }
    }

    static string Address(string line)
    {
        int start = line.IndexOf('<'), end = line.IndexOf('>');
        return start >= 0 && end > start ? line[(start + 1)..end] : line.Split(':', 2)[1].Trim();
    }

    public void Dispose()
    {
        _stop.Cancel();
        _listener.Stop();
    }
}
