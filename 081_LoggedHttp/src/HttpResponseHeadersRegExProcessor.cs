/*
 * Pulls values out of one named response header, either as one joined string or as name/value
 * pairs taken from regex matches. Each match adds one pair, and the pair's name defaults to the
 * header name. The returned list is empty when the header is missing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Threading;
using Serilog;

namespace LoggedHttp
{
    public class HttpResponseHeadersRegExProcessor : HttpResponseProcessorBase
    {
        private static readonly ILogger Logger = Serilog.Log.ForContext<HttpResponseHeadersRegExProcessor>();
        public Regex Regex { get; private set; }
        /// <summary>
        /// To isolate the name you must use "name" capture group
        /// To isolate the value you must use "value" capture group
        /// If the "value" group is omitted and there is exactly one capture group, that group is used as value, otherwise the whole match
        /// </summary>
        /// <param name="regExTemplate"></param>
        public HttpResponseHeadersRegExProcessor(string headerName, string regExTemplate, RegexOptions options = RegexOptions.Compiled):base(ContentTypeEnum.Headers)
        {
            HeaderName = headerName;
            
            // A null, empty or whitespace template leaves Regex null, which makes the processor
            // return the raw joined header instead.
            if (!string.IsNullOrWhiteSpace(regExTemplate))
                Regex = new Regex(regExTemplate, options);
        }
        public HttpResponseHeadersRegExProcessor(string headerName, Regex regex) : base(ContentTypeEnum.Headers)
        {
            HeaderName = headerName;
            Regex = regex;
        }
        public string HeaderName { get; private set; }
        protected override Task<List<KeyValuePair<string,string>>> OnGetDataAsStringsAsync(HttpResponseMessage response, CancellationToken ct)
        {
            Logger.Debug("Start of GetData for {Regex}", Regex?.ToString());
            var sw = Stopwatch.StartNew();
            List<KeyValuePair<string, string>> retVal = new();

            // Only response.Headers is searched, so headers carried on the content, such as
            // Content-Type, are not found here.
            if ( response.Headers.TryGetValues(HeaderName, out var headerValues))
            {
                if (Regex != null)
                {
                    // Multiple values of the header are joined with newlines so that one Matches
                    // call scans them all.
                    var matches = Regex.Matches(String.Join("\n", headerValues));

                    foreach (Match match in matches)
                    {
                        var value = match.Value;

                        // Picks the value in order: the named "value" group, then the single
                        // capture group, then the whole match. For example, pattern max=(\d+) on
                        // "max=5" has two groups, so the value is "5".
                        if (match.Groups["value"].Success)
                            value = match.Groups["value"].Value;
                        else if (match.Groups.Count == 2 && match.Groups[1].Success)
                            value = match.Groups[1].Value;

                        var name = HeaderName;
                        // A "name" group lets one header yield pairs under different names, for
                        // example one pair per key in a key=value list.
                        if (match.Groups["name"].Success)
                        {
                            name = match.Groups["name"].Value;
                        }

                        retVal.Add(new KeyValuePair<string, string>(name,value));
                    }
                } else
                {
                    // Without a regex, the header's values become one pair joined by "; ".
                    retVal.Add(new KeyValuePair<string, string>(HeaderName,String.Join("; ", headerValues)));
                }
            }

            Logger.Debug("End of GetData for {Regex} time: {Elapsed} seconds", Regex?.ToString(), sw.Elapsed.TotalSeconds);
            sw.Stop();
            return Task.FromResult(retVal);
        }
    }
}
