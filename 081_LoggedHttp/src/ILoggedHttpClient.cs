/*
 * Contract for a client that keeps handler and logger lists, added one at a time and exposed
 * read-only, and sends a request along with a logging item and optional state.
 */
using LoggedHttp.Handlers;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using WebLogBase;

namespace LoggedHttp;

public interface ILoggedHttpClient
{
    IReadOnlyCollection<IHttpHandler> Handlers { get; }
    IReadOnlyCollection<IWebLogger> Loggers { get; }
    Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, IWebLoggingItem webLoggingItem, object? state, CancellationToken ct = default);
    void AddHandler(IHttpHandler handler);
    void AddLogger(IWebLogger logger);
}
