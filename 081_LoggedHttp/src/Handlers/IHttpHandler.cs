/*
 * Contract for a handler with a request hook, a response hook and a settable Order value.
 */
using System.Threading;
using System.Threading.Tasks;

namespace LoggedHttp.Handlers;

public interface IHttpHandler
{
    int Order { get; set; }
    Task OnHttpRequestAsync(OnHttpRequestArguments arguments, CancellationToken ct);
    Task OnHttpResponseAsync(OnHttpResponseArguments arguments, CancellationToken ct);
}
