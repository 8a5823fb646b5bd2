using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Text;

namespace WebLogBase
{
    /// <summary>
    /// A helper that maskes sensitive headers and get file extension by content type. 
    /// </summary>
    public static class LogDataHelper
    {
        /// <summary>
        /// Masks sensitive headers in a <see cref="HttpRequestMessage"/> or <see cref="HttpResponseMessage"/> with the specified collection of header names.
        /// </summary>
        public static string MaskSensitiveHeaders(HttpRequestMessage message, IReadOnlyCollection<string> sensitiveHeaders) => MaskSensitiveHeaders(message?.Headers.ToString(), sensitiveHeaders);

        /// <summary>
        /// Masks sensitive headers in a <see cref="HttpRequestMessage"/> or <see cref="HttpResponseMessage"/> with the specified collection of header names.
        /// </summary>
        public static string MaskSensitiveHeaders(HttpResponseMessage message, IReadOnlyCollection<string> sensitiveHeaders) => MaskSensitiveHeaders(message?.Headers.ToString(), sensitiveHeaders);

        /// <summary>
        /// Masks sensitive headers in a SOAP <see cref="Message"/>, each header written as a "Name: value" line with its XML on one line.
        /// </summary>
        public static string MaskSensitiveHeaders(Message message, IReadOnlyCollection<string> sensitiveHeaders)
        {
            var headers = new StringBuilder();
            for (var i = 0; i < (message?.Headers.Count ?? 0); i++)
            {
                using var reader = message.Headers.GetReaderAtHeader(i);
                headers.Append(message.Headers[i].Name).Append(": ").AppendLine(reader.ReadInnerXml().ReplaceLineEndings(" "));
            }
            return MaskSensitiveHeaders(headers.ToString(), sensitiveHeaders);
        }

        /// <summary>
        /// Masks sensitive headers in the specified headers string with the specified collection of header names. 
        /// </summary>
        public static string MaskSensitiveHeaders(string headers, IReadOnlyCollection<string> sensitiveHeaders)
        {
            // Null headers become an empty string; with no sensitive names the text comes back
            // unchanged.
            if (string.IsNullOrWhiteSpace(headers) || sensitiveHeaders == null || sensitiveHeaders.Count == 0)
                return headers ?? string.Empty;

            // Each line is read as "Name: value"; lines without a colon pass through untouched.
            var headerLines = headers.Split('\n');
            for (var i = 0; i < headerLines.Length; i++)
            {
                var line = headerLines[i];
                var colonIndex = line.IndexOf(':');
                if (colonIndex < 0) continue;

                // The name is trimmed and matched ignoring case.
                var headerName = line[..colonIndex].Trim();
                if (sensitiveHeaders.Any(h => string.Equals(h, headerName, StringComparison.OrdinalIgnoreCase)))
                {
                    // Keeps the name and colon and replaces the value, so "Authorization: Bearer
                    // x" becomes "Authorization: ***".
                    headerLines[i] = line[..(colonIndex + 1)] + " ***";
                }
            }

            return string.Join("\n", headerLines);
        }

        /// <summary>
        /// Gets a file extension based on the content type, with a default fallback.
        /// </summary>
        public static string GetExtension(string contentType, string defaultExtension)
        {
            // Leading dots are dropped, so ".bin" and "bin" both give "bin".
            var ext = defaultExtension.TrimStart('.');

            if (!string.IsNullOrEmpty(contentType))
            {
                var ct = contentType.ToLowerInvariant();

                // The first match wins, so "application/soap+xml" gives "xml", "text/html" gives
                // "html" rather than "txt", and "application/problem+json" gives "json". An
                // unmatched type keeps the default.
                if      (ct.Contains("xml") || ct.Contains("soap")) ext = "xml";
                else if (ct.Contains("json"))                       ext = "json";
                else if (ct.Contains("javascript"))                 ext = "js";
                else if (ct.Contains("html"))                       ext = "html";
                else if (ct.Contains("form-urlencoded"))            ext = "urlencoded.txt";
                else if (ct.StartsWith("text/"))                    ext = "txt";
            }

            // An extension of "protobuf", which only the default can supply, is returned as
            // "protobuf_".
            if (ext == "protobuf")
                ext = "protobuf_";

            return ext;
        }
    }
}
