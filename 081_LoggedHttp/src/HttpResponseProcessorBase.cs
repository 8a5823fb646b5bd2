using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace LoggedHttp;

/// <summary>
/// Extracts name/value pairs from one part of an HTTP response (its headers or its body).
/// </summary>
public abstract class HttpResponseProcessorBase
{
    protected HttpResponseProcessorBase(ContentTypeEnum contentType)
    {
        ContentType = contentType;
    }

    public ContentTypeEnum ContentType { get; }

    /// <summary>
    /// The pairs found in the response; an empty list when nothing matched.
    /// </summary>
    public async Task<List<KeyValuePair<string, string>>> GetDataAsStringsAsync(HttpResponseMessage response, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(response);
        return await OnGetDataAsStringsAsync(response, ct).ConfigureAwait(false) ?? new List<KeyValuePair<string, string>>();
    }

    protected abstract Task<List<KeyValuePair<string, string>>> OnGetDataAsStringsAsync(HttpResponseMessage response, CancellationToken ct);
}
