/*
 * Masks the values of listed sensitive headers in header text and picks a content-file extension
 * from a content type. Both message overloads turn the headers to text and hand them to the string
 * overload, which works line by line and rejoins with "\n".
 */
namespace WebLogBase;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

public static class LogDataHelper
{
    public static string MaskSensitiveHeaders(HttpRequestMessage message, IReadOnlyCollection<string> sensitiveHeaders)
    {
        return MaskSensitiveHeaders(message?.Headers.ToString(), sensitiveHeaders);
    }

    public static string MaskSensitiveHeaders(HttpResponseMessage message, IReadOnlyCollection<string> sensitiveHeaders)
    {
        return MaskSensitiveHeaders(message?.Headers.ToString(), sensitiveHeaders);
    }

    public static string MaskSensitiveHeaders(string headers, IReadOnlyCollection<string> sensitiveHeaders)
    {
        if (!string.IsNullOrWhiteSpace(headers) && sensitiveHeaders != null && sensitiveHeaders.Count > 0)
        {
            var lines = headers.Split('\n');

            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i];
                var index = line.IndexOf(':');

                if (index < 0)
                {
                    continue;
                }

                // The name is the text before the first colon, trimmed, and is matched
                // case-insensitively, so "authorization" matches "Authorization".
                var headerName = line.Substring(0, index).Trim();

                if (sensitiveHeaders.Any(h => string.Equals(h, headerName, StringComparison.OrdinalIgnoreCase)))
                {
                    // Keeps the name, the colon and one more character, so "Authorization: Bearer
                    // x" becomes "Authorization: ***"; Math.Min covers a line ending at the colon.
                    lines[i] = line.Substring(0, Math.Min(index + 2, line.Length)) + "***";
                }
            }

            return string.Join("\n", lines);
        }

        // Null headers give an empty string; with no sensitive names the text comes back
        // unchanged.
        return headers ?? string.Empty;
    }

    public static string GetExtension(string contentType, string defaultExtension)
    {
        // ".bin" becomes "bin"; a null default throws here.
        var result = defaultExtension.TrimStart('.');

        if (!string.IsNullOrEmpty(contentType))
        {
            var ct = contentType.ToLowerInvariant();

            // Order matters: "application/xhtml+xml" contains "xml", so it yields "xml", never
            // "html".
            if (ct.Contains("xml") || ct.Contains("soap"))
            {
                result = "xml";
            }
            else if (ct.Contains("json"))
            {
                result = "json";
            }
            else if (ct.Contains("javascript"))
            {
                result = "js";
            }
            else if (ct.Contains("html"))
            {
                result = "html";
            }
            else if (ct.Contains("form-urlencoded"))
            {
                result = "urlencoded.txt";
            }
            else if (ct.StartsWith("text/"))
            {
                result = "txt";
            }
        }

        // Also applies when "protobuf" comes from the default extension.
        if (result == "protobuf")
        {
            result = "protobuf_";
        }

        return result;
    }
}
