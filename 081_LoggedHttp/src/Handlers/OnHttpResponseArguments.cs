/*
 * Response-stage handler arguments. They add the HttpResponseMessage to the request arguments, so
 * a response hook sees the request, response, tracking id and log item together. The constructor
 * and the setter both refuse a null response.
 */
using System.Net.Http;
using System;
using WebLogBase;

namespace LoggedHttp.Handlers;

public sealed class OnHttpResponseArguments : OnHttpRequestArguments
{
    private HttpResponseMessage _response;
    
    public OnHttpResponseArguments(
        HttpRequestMessage request,
        HttpResponseMessage response,
        Guid? trackingId = null,
        IWebLogData? logItem = null) : 
        base(request, trackingId, logItem)
    {
        _response = response ?? throw new ArgumentNullException(nameof(response));
    }
    public HttpResponseMessage Response
    {
        get => _response;
        set => _response = value ?? throw new ArgumentNullException(nameof(value));
    }
}
