using System.Collections.Generic;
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
    public static async Task<ParsedHttpResponse> CreateAsync(Dictionary<string, HttpResponseProcessorBase> processors, HttpResponseMessage response, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(processors);
        ArgumentNullException.ThrowIfNull(response);

        var parsed = new ParsedHttpResponse();
        foreach (var (key, processor) in processors)
            parsed[key] = await processor.GetDataAsStringsAsync(response, ct).ConfigureAwait(false);
        return parsed;
    }
}
