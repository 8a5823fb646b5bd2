/*
 * Extension methods that store and read per-request logging data in HttpRequestMessage.Options
 * under fixed string keys, so it travels with the request through the HTTP pipeline. The log item,
 * the call context id and function name, the response processor map and the parsed response each
 * have a Set/Get pair. The getters return null when nothing was stored. The call context getters
 * check their own string key first and then fall back to the stored log item.
 */
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Http;

namespace LoggedHttp
{
    public static class HttpRequestMessageExtensions
    {
        public static void SetHttpCallLogItem(this HttpRequestMessage request, HttpCallLogItem logItem)
        {
            // The key name is only the type's short name, so this getter and GetHttpCallLogItem
            // must build the same key for a value to be found.
            var key = new HttpRequestOptionsKey<HttpCallLogItem>(nameof(HttpCallLogItem));
            request.Options.Set(key, logItem);
        }
        public static HttpCallLogItem GetHttpCallLogItem(this HttpRequestMessage request)
        {
            var key = new HttpRequestOptionsKey<HttpCallLogItem>(nameof(HttpCallLogItem));

            // When the request arrives from a Kiota generated ApiClientBase the object will be under a special key
            IRequestOption? ro = null;

            // A typed lookup matches only a value stored with this exact key name and type;
            // otherwise it looks under the type's full name as an IRequestOption.
            if (!request.Options.TryGetValue(key, out var logItem))
                request.Options.TryGetValue(new HttpRequestOptionsKey<IRequestOption>(typeof(HttpCallLogItem).FullName!), out ro);

            // Null when neither key holds a value, or when the fallback value is not an
            // HttpCallLogItem.
            return logItem ?? ro as HttpCallLogItem;
        }
        /// <summary>
        /// A null argument is skipped, so it leaves any value set earlier under that key in place.
        /// </summary>
        public static void SetCallContext(this HttpRequestMessage request, string? callContextId, string? functionName)
        {
            if (callContextId != null)
            {
                var key = new HttpRequestOptionsKey<string>(nameof(HttpCallLogItem.CallContextId));
                request.Options.Set(key, callContextId);
            }
            if (functionName != null)
            {
                var key = new HttpRequestOptionsKey<string>(nameof(HttpCallLogItem.FunctionName));
                request.Options.Set(key, functionName);
            }

        }
        public static string GetFunctionName(this HttpRequestMessage request)
        {
            var key = new HttpRequestOptionsKey<string>(nameof(HttpCallLogItem.FunctionName));
            // Falls back to the log item's FunctionName, so the result is null when neither source
            // is set.
            if (!request.Options.TryGetValue(key, out var functionName))
                functionName = GetHttpCallLogItem(request)?.FunctionName;

            return functionName;
        }
        public static string GetCallContextId(this HttpRequestMessage request)
        {
            var key = new HttpRequestOptionsKey<string>(nameof(HttpCallLogItem.CallContextId));
            // Same lookup order as GetFunctionName, using the CallContextId key and property.
            if (!request.Options.TryGetValue(key, out var callContextId))
                callContextId = GetHttpCallLogItem(request)?.CallContextId;

            return callContextId;
        }
        public static void SetHttpResponseProcessors(this HttpRequestMessage request, Dictionary<string, HttpResponseProcessorBase> responseProcessors)
        {
            var key = new HttpRequestOptionsKey<Dictionary<string, HttpResponseProcessorBase>>("HttpResponseProcessors");
            request.Options.Set(key, responseProcessors);
        }
        public static Dictionary<string, HttpResponseProcessorBase> GetHttpResponseProcessors(this HttpRequestMessage request)
        {
            var key = new HttpRequestOptionsKey<Dictionary<string, HttpResponseProcessorBase>>("HttpResponseProcessors");
            // The return value is ignored, so a missing entry yields null rather than throwing.
            request.Options.TryGetValue(key, out var responseProcessors);

            return responseProcessors;
        }

        public static void SetParsedHttpResponse(this HttpRequestMessage request, ParsedHttpResponse parsedHttpResponse)
        {
            var key = new HttpRequestOptionsKey<ParsedHttpResponse>("ParsedHttpResponse");
            request.Options.Set(key, parsedHttpResponse);
        }
        public static ParsedHttpResponse GetParsedHttpResponse(this HttpRequestMessage request)
        {
            var key = new HttpRequestOptionsKey<ParsedHttpResponse>("ParsedHttpResponse");
            // Null when SetParsedHttpResponse was never called on this request.
            request.Options.TryGetValue(key, out var parsedHttpResponse);

            return parsedHttpResponse;
        }

    }

}
