using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;

namespace EVDEFEN.Mail.SendGrid;

/// <summary>
/// Reads the bounces that SendGrid recorded (Web API v3, GET suppression/bounces) through the
/// SendGrid client library.
/// </summary>
public class SendGrid : IAsyncDisposable
{
    private readonly HttpClient _httpClient;
    private readonly global::SendGrid.SendGridClient _client;

    public SendGrid(string baseUrl, string apiKey)
    {
        _httpClient = new HttpClient();
        _client = new global::SendGrid.SendGridClient(_httpClient, new global::SendGrid.SendGridClientOptions
        {
            ApiKey = apiKey,
            Host = (baseUrl ?? "https://api.sendgrid.com").TrimEnd('/'),
        });
    }

    /// <summary>
    /// Bounces recorded from startTime (UTC; all of them when null) until now. Returns null when
    /// SendGrid does not answer with success.
    /// </summary>
    public async Task<List<SendGridBounce>> CheckSendGridAsync(CancellationToken ct, DateTime? startTime = null)
    {
        var query = new JObject { ["end_time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
        if (startTime.HasValue)
            query["start_time"] = new DateTimeOffset(DateTime.SpecifyKind(startTime.Value, DateTimeKind.Utc)).ToUnixTimeSeconds();

        var response = await _client.RequestAsync(global::SendGrid.BaseClient.Method.GET,
            queryParams: query.ToString(Formatting.None), urlPath: "suppression/bounces", cancellationToken: ct).ConfigureAwait(false);
        var body = await response.Body.ReadAsStringAsync(ct).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
        {
            Log.ForContext<SendGrid>().Warning("SendGrid bounces request failed: {StatusCode} {Body}", response.StatusCode, body);
            return null;
        }

        return JsonConvert.DeserializeObject<List<SendGridBounce>>(body) ?? new List<SendGridBounce>();
    }

    public ValueTask DisposeAsync()
    {
        _httpClient.Dispose();
        GC.SuppressFinalize(this);
        return ValueTask.CompletedTask;
    }
}
