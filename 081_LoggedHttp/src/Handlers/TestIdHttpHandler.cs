/*
 * Handler that puts a TestId header, holding the string given at construction, on each request it
 * sees; its response hook does nothing.
 */
using System.Threading;
using System.Threading.Tasks;

namespace LoggedHttp.Handlers;

public class TestIdHttpHandler : IHttpHandler
{
    private readonly string _testId;

    public int Order { get; set; }

    public TestIdHttpHandler(string testId)
    {
        _testId = testId;
    }

    public Task OnHttpRequestAsync(OnHttpRequestArguments arguments, CancellationToken ct)
    {
        // Add appends a value, so running this twice on one request leaves the header with two
        // values.
        arguments.Request.Headers.Add("TestId", _testId);

        return Task.CompletedTask;
    }

    public Task OnHttpResponseAsync(OnHttpResponseArguments arguments, CancellationToken ct)
    {
        return Task.CompletedTask;
    }
}
