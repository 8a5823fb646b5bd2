/*
 * Runs the response processors attached to a request. The request hook does nothing. On response,
 * it fetches the processors through GetHttpResponseProcessors and builds a ParsedHttpResponse from
 * the response. It stores that result back on the request and, when the log item is an
 * IWebLoggingItem, casts it into the item's OptionalValues.
 */
using System.Net.Http;
using LoggedHttp.Handlers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace LoggedHttp.Handlers;

public class HttpResponseProcessorsHandler : IHttpHandler
{
    public  Task OnHttpRequestAsync(OnHttpRequestArguments arguments, CancellationToken ct)
    {
        return Task.CompletedTask;
    }

    public async Task OnHttpResponseAsync(OnHttpResponseArguments arguments, CancellationToken ct)
    {
        var processors = arguments.Request.GetHttpResponseProcessors();
        // A null or empty list means no parsing, no stored result and no change to the log item.
        if (processors == null || processors.Count == 0) return;

        var parsedHttpResponse = await ParsedHttpResponse.CreateAsync(processors, arguments.Response, ct)
            .ConfigureAwait(false);
        arguments.Request.SetParsedHttpResponse(parsedHttpResponse);

        if (arguments.LogItem is IWebLoggingItem webLoggingItem)
            webLoggingItem.OptionalValues = (Dictionary<string, List<KeyValuePair<string, string>>>)parsedHttpResponse;
    }

    public int Order { get; set; } = 10;
}
