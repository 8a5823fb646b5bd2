/*
 * Extension methods on HttpClient that build a POST, PUT, PATCH or GET request, attach logging
 * context to it and send it through the client's handler pipeline. Each verb has two overloads:
 * one takes a call-context id and function name, the other a prepared HttpCallLogItem. The context
 * travels on the request object, so only handlers in the client's chain can act on it.
 * SendAndProcessResponseAsync also attaches response processors and returns a parsed response read
 * back from the request after the send.
 */
namespace LoggedHttp;

using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

public static class HttpClientExtensions
{
    public static async Task<HttpResponseMessage> PostAsync(this HttpClient client, string url, HttpContent content, string callContextId, string functionName, CancellationToken ct)
    {
        // Disposing HttpRequestMessage also disposes its Content, so the content passed in is
        // disposed when this method returns and cannot be sent again.
        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        request.Content = content;
        // Context must be set before SendAsync, because the handlers read the request during the
        // send.
        request.SetCallContext(callContextId, functionName);
        // Awaiting here, rather than returning the task, keeps the request from being disposed
        // before the send completes.
        return await client.SendAsync(request, ct);
    }

    public static async Task<HttpResponseMessage> PostAsync(this HttpClient client, string url, HttpContent content, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        request.Content = content;
        request.SetHttpCallLogItem(logItem);
        return await client.SendAsync(request, ct);
    }

    public static async Task<HttpResponseMessage> PutAsync(this HttpClient client, string url, HttpContent content, string callContextId, string functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Put, url);
        request.Content = content;
        request.SetCallContext(callContextId, functionName);
        return await client.SendAsync(request, ct);
    }

    public static async Task<HttpResponseMessage> PutAsync(this HttpClient client, string url, HttpContent content, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Put, url);
        request.Content = content;
        request.SetHttpCallLogItem(logItem);
        return await client.SendAsync(request, ct);
    }

    public static async Task<HttpResponseMessage> PatchAsync(this HttpClient client, string url, HttpContent content, string callContextId, string functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Patch, url);
        request.Content = content;
        request.SetCallContext(callContextId, functionName);
        return await client.SendAsync(request, ct);
    }

    public static async Task<HttpResponseMessage> PatchAsync(this HttpClient client, string url, HttpContent content, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Patch, url);
        request.Content = content;
        request.SetHttpCallLogItem(logItem);
        return await client.SendAsync(request, ct);
    }

    public static async Task<HttpResponseMessage> GetAsync(this HttpClient client, string url, string callContextId, string functionName, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, url);
        request.SetCallContext(callContextId, functionName);
        return await client.SendAsync(request, ct);
    }

    public static async Task<HttpResponseMessage> GetAsync(this HttpClient client, string url, HttpCallLogItem logItem, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, url);
        request.SetHttpCallLogItem(logItem);
        return await client.SendAsync(request, ct);
    }

    /// <summary>
    /// Unlike the other overloads, the caller supplies and keeps ownership of the request; it is
    /// not disposed here.
    /// </summary>
    public static async Task<HttpResponseMessage> SendAsync(this HttpClient client, HttpRequestMessage request, HttpCallLogItem logItem, CancellationToken ct)
    {
        request.SetHttpCallLogItem(logItem);
        return await client.SendAsync(request, ct);
    }

    /// <summary>
    /// Sends the request and returns whatever parsed result the request carries afterwards, instead
    /// of the raw response.
    /// </summary>
    public static async Task<ParsedHttpResponse> SendAndProcessResponseAsync(this HttpClient client, HttpRequestMessage request, System.Collections.Generic.Dictionary<string, HttpResponseProcessorBase> httpProcessors, HttpCallLogItem? logItem, CancellationToken ct)
    {
        // A null log item just skips attaching one; the processors are attached in every case.
        if (logItem != null)
            request.SetHttpCallLogItem(logItem);
        request.SetHttpResponseProcessors(httpProcessors);
        // The HttpResponseMessage returned here is discarded; the result comes only from the
        // request after the send.
        await client.SendAsync(request, ct);
        // If no parsed response was stored on the request, this throws InvalidOperationException
        // instead of returning null.
        return request.GetParsedHttpResponse()
            ?? throw new InvalidOperationException("ParsedHttpResponse is null");
    }
}
