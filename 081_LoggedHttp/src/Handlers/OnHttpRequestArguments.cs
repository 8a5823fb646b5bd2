/*
 * Request-stage handler arguments. They wrap the HttpRequestMessage and pass its URI text and
 * method name to the base as URL and action. A request without a RequestUri yields an empty URL,
 * which the base rejects.
 */
using System.Net.Http;
using System;
using WebLogBase;

namespace LoggedHttp.Handlers;

public class OnHttpRequestArguments : HttpHandlerArguments
{
    private HttpRequestMessage _request;

    public OnHttpRequestArguments(
        HttpRequestMessage request,
        Guid? trackingId = null,
        IWebLogData? logItem = null)
        : base(request.RequestUri?.ToString() ?? "", request.Method.ToString(), trackingId, logItem)
    {
        _request = request ?? throw new ArgumentNullException(nameof(request));
    }

    public HttpRequestMessage Request
    {
        get => _request;
        set => _request = value ?? throw new ArgumentNullException(nameof(value));
    }
}
