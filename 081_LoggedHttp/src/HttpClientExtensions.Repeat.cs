/*
 * Extension methods on HttpClient that build a request for one verb, tag it with logging data and
 * send it through the client. For each of POST, PUT, PATCH and GET there are two overloads. One
 * stores a call context id and a function name through SetCallContext; the other attaches an
 * HttpCallLogItem through SetHttpCallLogItem. SendAndProcessResponseAsync also registers response
 * processors and returns the parsed result read back from the request, not the raw response.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using WebLogBase;


namespace LoggedHttp
{
    public static class HttpClientExtensions
    {
        public static async Task<HttpResponseMessage> PostAsync(
            this HttpClient client, 
            string url, HttpContent content, 
            string? callContextId,
            string? functionName,
            CancellationToken ct
        )
        {
            // The request is disposed when the method returns, and disposing an HttpRequestMessage
            // also disposes its Content, so the content passed in cannot be reused afterwards. The
            // returned response belongs to the caller.
            using var request = new HttpRequestMessage(HttpMethod.Post, url);

            request.Content = content;
            request.SetCallContext(callContextId, functionName);
            return await client.SendAsync(request, ct);
        }
        
        public static async Task<HttpResponseMessage> PostAsync(
            this HttpClient client, 
            string url, HttpContent content,
            HttpCallLogItem? logItem,
            CancellationToken ct)
        {
            // As in the other verb overloads, the content is disposed together with the request
            // once the send completes.
            using var request = new HttpRequestMessage(HttpMethod.Post, url);

            request.Content = content;
            request.SetHttpCallLogItem(logItem);
            
            return await client.SendAsync(request, ct);
        }
        
        public static async Task<HttpResponseMessage> PutAsync(
            this HttpClient client, 
            string url, HttpContent content,
            string? callContextId,
            string? functionName,
            CancellationToken ct)
        {
            using var request = new HttpRequestMessage(HttpMethod.Put, url);

            request.Content = content;
            request.SetCallContext(callContextId, functionName);
            
            return await client.SendAsync(request, ct);
        }
        
        public static async Task<HttpResponseMessage> PutAsync(
            this HttpClient client, 
            string url, HttpContent content,
            HttpCallLogItem? logItem,
            CancellationToken ct)
        {
            using var request = new HttpRequestMessage(HttpMethod.Put, url);

            request.Content = content;
            request.SetHttpCallLogItem(logItem);
            
            return await client.SendAsync(request, ct);
        }

        public static async Task<HttpResponseMessage> PatchAsync(
            this HttpClient client, 
            string url, HttpContent content,
            string? callContextId,
            string? functionName,
            CancellationToken ct)
        {
            using var request = new HttpRequestMessage(HttpMethod.Patch, url);
            
            request.Content = content;
            request.SetCallContext(callContextId, functionName);

            return await client.SendAsync(request, ct);
        }
        
        public static async Task<HttpResponseMessage> PatchAsync(
            this HttpClient client, 
            string url, HttpContent content,
            HttpCallLogItem? logItem,
            CancellationToken ct)
        {
            using var request = new HttpRequestMessage(HttpMethod.Patch, url);
            
            request.Content = content;
            request.SetHttpCallLogItem(logItem);

            return await client.SendAsync(request, ct);
        }

        public static async Task<HttpResponseMessage> GetAsync(
            this HttpClient client, 
            string url, 
            string? callContextId,
            string? functionName,
            CancellationToken ct)
        {
            // GET carries no content, only the tags.
            using var request = new HttpRequestMessage(HttpMethod.Get, url);

            request.SetCallContext(callContextId, functionName);
            return await client.SendAsync(request, ct);
        }
        
        public static async Task<HttpResponseMessage> GetAsync(
            this HttpClient client, 
            string url, 
            HttpCallLogItem? logItem,
            CancellationToken ct)
        {
            using var request = new HttpRequestMessage(HttpMethod.Get, url);

            request.SetHttpCallLogItem(logItem);
            return await client.SendAsync(request, ct);
        }
        
        /// <summary>
        /// Unlike the verb overloads, this one does not dispose the request, so the caller keeps
        /// ownership of it. The log item is set even when it is null.
        /// </summary>
        public static async Task<HttpResponseMessage> SendAsync(
            this HttpClient client, 
            HttpRequestMessage request,
            HttpCallLogItem? logItem,
            CancellationToken ct)
        {
            
            request.SetHttpCallLogItem(logItem);

            return await client.SendAsync(request, ct);
        }
        
        
        public static async Task<ParsedHttpResponse> SendAndProcessResponseAsync(
            this HttpClient client, 
            HttpRequestMessage request,
            Dictionary<string, HttpResponseProcessorBase>? httpProcessors,
            HttpCallLogItem? logItem,
            CancellationToken ct)
        {
            // A null logItem skips SetHttpCallLogItem, so no item is set by this method.
            if (logItem is not null)
                request.SetHttpCallLogItem(logItem);

            request.SetHttpResponseProcessors(httpProcessors);

            // The returned HttpResponseMessage is not kept. The result is read from the request
            // through GetParsedHttpResponse, and a null result becomes InvalidOperationException.
            // The request is not disposed here.
            await client.SendAsync(request, ct);
            return request.GetParsedHttpResponse() ?? throw new InvalidOperationException("ParsedHttpResponse is null");
        }
    }
}
