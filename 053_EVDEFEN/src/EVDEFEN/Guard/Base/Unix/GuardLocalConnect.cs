using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace EVDEFEN.Guard.Base.Unix;

/// <summary>
/// The way to the guard of this machine: its HTTP API on a Unix domain socket. The socket path is
/// the Guard:SocketPath setting, by default evdefen-guard.sock in the temporary folder.
/// </summary>
public class GuardLocalConnect
{
    public GuardLocalConnect(IConfiguration configuration = null)
    {
        SocketPath = configuration?["Guard:SocketPath"] ?? Path.Combine(Path.GetTempPath(), "evdefen-guard.sock");
    }

    public string SocketPath { get; }

    /// <summary>
    /// Opens an HTTP connection on the guard's socket, whatever host the request names.
    /// </summary>
    public async ValueTask<Stream> ConnectAsync(SocketsHttpConnectionContext context, CancellationToken ct)
    {
        var socket = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
        try
        {
            await socket.ConnectAsync(new UnixDomainSocketEndPoint(SocketPath), ct).ConfigureAwait(false);
            return new NetworkStream(socket, true);
        }
        catch
        {
            socket.Dispose();
            throw;
        }
    }
}
