/*
 * Pulls route values, the caller's IP address and a typed body model from an HttpRequest.
 */
using System.Text;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using BelbeRix;

namespace EVDEFEN.Web.Services.Extensions;

public static class HttpRequestExtensions
{
    public static string GetRouteValue(this HttpRequest httpRequest, string routeName)
    {
        return httpRequest.RouteValues.ContainsKey(routeName)
            ? httpRequest.RouteValues[routeName].ToString()
            : null;
    }

    public static string GetClientIP(this HttpRequest request)
    {
        // The first X-Forwarded-For entry wins, so for "a, b" the value a is used; next comes the
        // REMOTE_ADDR header, then the connection's remote address.
        var ip = request
                     .GetHeaderValueAs<string>("X-Forwarded-For")
                     .SplitToArray(',')
                     .FirstOrDefault();

        if (ip.IsNullOrWhiteSpace())
            ip = request.GetHeaderValueAs<string>("REMOTE_ADDR");

        if (ip.IsNullOrWhiteSpace() && request?.HttpContext?.Connection?.RemoteIpAddress != null)
            ip = request.HttpContext.Connection.RemoteIpAddress.ToString();

        return ip;
    }

    private static T GetHeaderValueAs<T>(this HttpRequest request, string headerName)
    {
        StringValues headerValues = default;
        var headerExists = request?.Headers?.TryGetValue(headerName, out headerValues);

        // A null request or header collection makes headerExists null, which is treated as an
        // absent header.
        if (headerExists is false or null)
        {
            return default;
        }

        var rawValues = headerValues.ToString();

        // Blank values give default(T); several values are joined with commas by
        // StringValues.ToString before conversion.
        var value = rawValues.IsNullOrWhiteSpace()
            ? default
            : (T)Convert.ChangeType(headerValues.ToString(), typeof(T));

        return value;
    }

    public static async Task<T> GetModelFromBodyAsync<T>(this HttpRequest request, Encoding encoding = null) where T : class
    {
        // Buffering makes the body seekable; it is rewound before and after reading, so later
        // readers such as model binding still get the whole body.
        if (!request.Body.CanSeek)
        {
            request.EnableBuffering();
        }

        request.Body.Position = 0;
        // leaveOpen stops the reader's disposal from closing the request body.
        using var reader = new StreamReader(request.Body, encoding ?? Encoding.UTF8, detectEncodingFromByteOrderMarks: true, leaveOpen: true);
        var body = await reader.ReadToEndAsync().ConfigureAwait(false);
        request.Body.Position = 0;

        return body.Deserialize<T>();
    }

}
