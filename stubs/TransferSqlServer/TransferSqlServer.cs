// Stand-in for the Transfer back office's Microsoft SQL Server, as System.Data.SqlClient reaches it (TDS 7.4 over TCP, Encrypt=false).
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Stubs.TransferSqlServer;

/// <summary>A result set: column names and rows of .NET values (string, int, long, double, decimal, DateTime or null).</summary>
public sealed record Table(string[] Columns, params object?[][] Rows);

/// <summary>
/// Listens on 127.0.0.1 (any free port), answers pre-login (no encryption) and login, and for each
/// batch or sp_executesql call hands the statement and its parameters to the handler and sends back
/// the table it returns.
/// </summary>
public sealed class TransferSqlServer : IDisposable
{
    private static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // Latin1_General_CI_AS
    private readonly TcpListener _listener = new(IPAddress.Loopback, 0);
    private readonly Func<string, IReadOnlyDictionary<string, object?>, Table?> _handler;

    public TransferSqlServer(Func<string, IReadOnlyDictionary<string, object?>, Table?> handler)
    {
        _handler = handler;
        _listener.Start();
        _ = AcceptAsync();
    }

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public string ConnectionString => $"Data Source=127.0.0.1,{Port};User ID=transfer;Password=transfer;Encrypt=false;Pooling=false";

    public void Dispose() => _listener.Stop();

    private async Task AcceptAsync()
    {
        while (true)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Serve(client));
        }
    }

    private void Serve(TcpClient client)
    {
        using var _ = client;
        var stream = client.GetStream();
        try
        {
            while (ReadMessage(stream) is var (type, payload) && type != 0)
            {
                // Every message type not matched below gets only an empty done reply and is
                // otherwise ignored, where a real SQL Server would carry out the request or report
                // an error.
                var reply = type switch
                {
                    0x12 => PreLogin(),
                    0x10 => Login(),
                    0x01 => Answer(Encoding.Unicode.GetString(payload, AllHeadersLength(payload), payload.Length - AllHeadersLength(payload)), new Dictionary<string, object?>(), false),
                    0x03 => Rpc(payload),
                    _ => Done(0xFD, 0, 0, 0),
                };
                WriteMessage(stream, reply);
            }
        }
        catch (IOException) { }
    }

    private static (byte Type, byte[] Payload) ReadMessage(Stream stream)
    {
        var payload = new MemoryStream();
        byte type = 0;
        var header = new byte[8];
        do
        {
            if (!ReadExactly(stream, header)) return (0, []);
            type = header[0];
            var body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadExactly(stream, body)) return (0, []);
            payload.Write(body);
        } while ((header[1] & 0x01) == 0);
        return (type, payload.ToArray());
    }

    private static bool ReadExactly(Stream stream, byte[] buffer)
    {
        for (var read = 0; read < buffer.Length;)
        {
            var n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    private static void WriteMessage(Stream stream, byte[] payload)
    {
        const int size = 4096 - 8;
        byte packet = 1;
        for (var at = 0; at == 0 || at < payload.Length; at += size)
        {
            var length = Math.Min(size, payload.Length - at);
            var last = at + length >= payload.Length;
            stream.Write([0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packet++, 0]);
            stream.Write(payload, at, length);
        }
        stream.Flush();
    }

    private static byte[] PreLogin()
    {
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, then the terminator.
        byte[][] values = [[0x0F, 0, 0x07, 0xD0, 0, 0], [0x02], [0], [0, 0, 0, 0], [0]];
        var ms = new MemoryStream();
        var offset = values.Length * 5 + 1;
        for (var i = 0; i < values.Length; i++)
        {
            ms.Write([(byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length]);
            offset += values[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (var v in values) ms.Write(v);
        return ms.ToArray();
    }

    private static byte[] Login()
    {
        // The login message is never read, so any user name and password are accepted and the
        // acknowledgement is always the same, whereas a real SQL Server checks the credentials and
        // rejects a failed login.
        var ms = new MemoryStream();
        EnvChange(ms, 1, Encoding.Unicode.GetBytes("transfer"), true);
        EnvChange(ms, 7, Collation, false);
        EnvChange(ms, 4, Encoding.Unicode.GetBytes("4096"), true);
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        var ack = new MemoryStream();
        ack.Write([0x01, 0x74, 0x00, 0x00, 0x04, (byte)(name.Length / 2)]);
        ack.Write(name);
        ack.Write([0x10, 0, 0, 0]);
        ms.WriteByte(0xAD);
        ms.Write(BitConverter.GetBytes((ushort)ack.Length));
        ms.Write(ack.ToArray());
        ms.Write(Done(0xFD, 0, 0, 0));
        return ms.ToArray();
    }

    private static void EnvChange(MemoryStream ms, byte type, byte[] value, bool chars)
    {
        var len = chars ? value.Length / 2 : value.Length;
        ms.WriteByte(0xE3);
        ms.Write(BitConverter.GetBytes((ushort)(1 + 1 + value.Length + 1)));
        ms.Write([type, (byte)len]);
        ms.Write(value);
        ms.WriteByte(0);
    }

    private static byte[] Done(byte token, ushort status, ushort command, long rows)
    {
        var ms = new MemoryStream();
        ms.WriteByte(token);
        ms.Write(BitConverter.GetBytes(status));
        ms.Write(BitConverter.GetBytes(command));
        ms.Write(BitConverter.GetBytes(rows));
        return ms.ToArray();
    }

    private static int AllHeadersLength(byte[] payload) => BitConverter.ToInt32(payload, 0);

    /// <summary>sp_executesql: the statement, the parameter list, then the parameters by name.</summary>
    private byte[] Rpc(byte[] p)
    {
        // The procedure name or id is skipped unread and the first parameter is always taken as
        // the statement, so every RPC is treated as sp_executesql, whereas a real server runs the
        // procedure that the request names.
        var at = AllHeadersLength(p);
        if (BitConverter.ToUInt16(p, at) == 0xFFFF) at += 4;
        else at += 2 + BitConverter.ToUInt16(p, at) * 2;
        at += 2; // option flags
        var values = new List<(string Name, object? Value)>();
        while (at < p.Length)
        {
            var name = Encoding.Unicode.GetString(p, at + 1, p[at] * 2);
            at += 1 + p[at] * 2 + 1; // name, status flags
            values.Add((name, ReadValue(p, ref at)));
        }
        var sql = values.Count > 0 ? values[0].Value as string ?? "" : "";
        var parameters = values.Skip(2).ToDictionary(v => v.Name.TrimStart('@'), v => v.Value, StringComparer.OrdinalIgnoreCase);
        return Answer(sql, parameters, true);
    }

    private static object? ReadValue(byte[] p, ref int at)
    {
        var type = p[at++];
        switch (type)
        {
            case 0xE7 or 0xA7 or 0xEF or 0xAF: // n/var/char
            {
                var max = BitConverter.ToUInt16(p, at);
                at += 2 + 5;
                var unicode = type is 0xE7 or 0xEF;
                byte[] data;
                if (max == 0xFFFF)
                {
                    var total = BitConverter.ToUInt64(p, at);
                    at += 8;
                    if (total == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (int chunk; (chunk = BitConverter.ToInt32(p, at)) != 0; at += 4 + chunk) ms.Write(p, at + 4, chunk);
                    at += 4;
                    data = ms.ToArray();
                }
                else
                {
                    var len = BitConverter.ToUInt16(p, at);
                    at += 2;
                    if (len == 0xFFFF) return null;
                    data = p[at..(at + len)];
                    at += len;
                }
                return unicode ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            case 0x63 or 0x23: // ntext / text
            {
                at += 4 + 5;
                var len = BitConverter.ToInt32(p, at);
                at += 4;
                if (len < 0) return null;
                var data = p[at..(at + len)];
                at += len;
                return type == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            case 0x2A: // datetime2
            {
                var scale = p[at++];
                var len = p[at++];
                if (len == 0) return null;
                var timeLen = len - 3;
                long units = 0;
                for (var i = timeLen - 1; i >= 0; i--) units = (units << 8) | p[at + i];
                var days = p[at + timeLen] | (p[at + timeLen + 1] << 8) | (p[at + timeLen + 2] << 16);
                at += len;
                return DateTime.MinValue.AddDays(days).AddTicks(units * (long)Math.Pow(10, 7 - scale));
            }
            default: // fixed-length types carried with a length byte
            {
                at++; // max length
                if (type is 0x6A or 0x6C) at += 2; // precision, scale
                var len = p[at++];
                if (len == 0) return null;
                var v = p[at..(at + len)];
                at += len;
                return type switch
                {
                    0x6F when len == 8 => new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0)),
                    0x26 => len switch { 1 => v[0], 2 => BitConverter.ToInt16(v, 0), 4 => BitConverter.ToInt32(v, 0), _ => BitConverter.ToInt64(v, 0) },
                    0x6D => len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0),
                    0x68 => v[0] != 0,
                    _ => v,
                };
            }
        }
    }

    private byte[] Answer(string sql, IReadOnlyDictionary<string, object?> parameters, bool rpc)
    {
        // The statement is never parsed or run: the handler alone decides the result, so SQL that
        // a real server would reject still gets whatever table the handler returns, and a null
        // table gives a done reply with no result set.
        var table = _handler(sql, parameters);
        var ms = new MemoryStream();
        if (table != null)
        {
            // Each column's wire type comes from its first non-null value, so a column holding
            // only nulls goes out as nvarchar, and decimal and float values go out as double,
            // unlike a real server, which reports each column's declared type and sends decimals
            // as decimal.
            var types = table.Columns.Select((_, c) => table.Rows.Select(r => r[c]).FirstOrDefault(v => v != null) switch
            {
                int => 0x26, long => 0x7F, double or decimal or float => 0x6D, DateTime => 0x6F, _ => 0xE7,
            }).ToArray();
            ms.WriteByte(0x81);
            ms.Write(BitConverter.GetBytes((ushort)table.Columns.Length));
            for (var c = 0; c < types.Length; c++)
            {
                ms.Write([0, 0, 0, 0, 0x01, 0x00]); // user type, flags (nullable)
                switch (types[c])
                {
                    case 0x26: ms.Write([0x26, 4]); break;
                    case 0x7F: ms.Write([0x26, 8]); break;
                    case 0x6D: ms.Write([0x6D, 8]); break;
                    case 0x6F: ms.Write([0x6F, 8]); break;
                    default: ms.Write([0xE7, 0x40, 0x1F]); ms.Write(Collation); break;
                }
                ms.WriteByte((byte)table.Columns[c].Length);
                ms.Write(Encoding.Unicode.GetBytes(table.Columns[c]));
            }
            foreach (var row in table.Rows)
            {
                ms.WriteByte(0xD1);
                for (var c = 0; c < types.Length; c++)
                {
                    var v = row[c];
                    if (v == null) { ms.Write(types[c] == 0xE7 ? [0xFF, 0xFF] : [0]); continue; }
                    switch (types[c])
                    {
                        case 0x26: ms.WriteByte(4); ms.Write(BitConverter.GetBytes(Convert.ToInt32(v))); break;
                        case 0x7F: ms.WriteByte(8); ms.Write(BitConverter.GetBytes(Convert.ToInt64(v))); break;
                        case 0x6D: ms.WriteByte(8); ms.Write(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                        case 0x6F:
                            var d = (DateTime)v;
                            ms.WriteByte(8);
                            ms.Write(BitConverter.GetBytes((d.Date - new DateTime(1900, 1, 1)).Days));
                            ms.Write(BitConverter.GetBytes((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 3 / 10)));
                            break;
                        default:
                            var s = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)!);
                            ms.Write(BitConverter.GetBytes((ushort)s.Length));
                            ms.Write(s);
                            break;
                    }
                }
            }
        }
        var count = table?.Rows.Length ?? 0;
        if (!rpc)
        {
            ms.Write(Done(0xFD, (ushort)(table != null ? 0x10 : 0), 0xC1, count));
            return ms.ToArray();
        }
        ms.Write(Done(0xFF, (ushort)(table != null ? 0x10 : 0), 0xC1, count));
        ms.Write([0x79, 0, 0, 0, 0]);
        ms.Write(Done(0xFE, 0, 0xE0, 0));
        return ms.ToArray();
    }
}
