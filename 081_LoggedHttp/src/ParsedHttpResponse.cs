using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace LoggedHttp;

/// <summary>
/// The result of running the response processors of a request: for each processor key, the
/// name/value pairs that processor found.
/// </summary>
public class ParsedHttpResponse : Dictionary<string, List<KeyValuePair<string, string>>>
{
    /// <summary>
    /// The response the processors ran on.
    /// </summary>
    public HttpResponseMessage HttpResponse { get; private set; }

    /// <summary>
    /// The non-blank values the processor under key found, joined with separator; null when the
    /// key has no result.
    /// </summary>
    public string GetAsOneField(string key, string separator)
    {
        if (!TryGetValue(key, out var values) || values == null)
            return null;
        return string.Join(separator, values.Select(v => v.Value).Where(v => !string.IsNullOrWhiteSpace(v)));
    }

    public static async Task<ParsedHttpResponse> CreateAsync(Dictionary<string, HttpResponseProcessorBase> processors, HttpResponseMessage response, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(processors);
        ArgumentNullException.ThrowIfNull(response);

        var parsed = new ParsedHttpResponse { HttpResponse = response };
        foreach (var (key, processor) in processors)
            parsed[key] = await processor.GetDataAsStringsAsync(response, ct).ConfigureAwait(false);
        return parsed;
    }
}
