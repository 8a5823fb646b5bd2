// Stand-in for the Gotenberg.Sharp.API.Client library (not served by NuGet here): HTML to PDF through a Gotenberg server's HTTP API.
using Gotenberg.Sharp.API.Client.Domain.Builders;

namespace Gotenberg.Sharp.API.Client;

/// <summary>
/// Posts conversion requests to a Gotenberg server through the given HttpClient, whose
/// BaseAddress is the server.
/// </summary>
public class GotenbergSharpClient
{
    private const string HtmlConvertPath = "forms/chromium/convert/html";
    private readonly HttpClient _httpClient;

    public GotenbergSharpClient(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    /// <summary>
    /// Returns the PDF as a stream; a non-success reply throws with the server's message.
    /// </summary>
    public async Task<Stream> HtmlToPdfAsync(HtmlRequestBuilder builder, CancellationToken cancelToken = default)
    {
        using var content = builder.ToContent();
        var uri = _httpClient.BaseAddress != null ? new Uri(_httpClient.BaseAddress, HtmlConvertPath) : new Uri(HtmlConvertPath, UriKind.Relative);
        using var response = await _httpClient.PostAsync(uri, content, cancelToken).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
        {
            var message = await response.Content.ReadAsStringAsync(cancelToken).ConfigureAwait(false);
            throw new HttpRequestException($"Gotenberg returned {(int)response.StatusCode}: {message}", null, response.StatusCode);
        }
        var pdf = new MemoryStream();
        await response.Content.CopyToAsync(pdf, cancelToken).ConfigureAwait(false);
        pdf.Position = 0;
        return pdf;
    }
}
