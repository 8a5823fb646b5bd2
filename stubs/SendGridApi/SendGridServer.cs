// Stand-in for SendGrid's Web API v3: GET /v3/suppression/bounces on 127.0.0.1, answered from bounces kept in memory.
using System.Net;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace SendGridApi;

/// <summary>
/// Answers SendGrid's bounce list the way SendGrid does: a bearer API key is required (401 with
/// SendGrid's error shape otherwise), start_time and end_time (Unix seconds) bound the bounces'
/// creation times, both ends included, and the list comes back as a JSON array of
/// {created, email, reason, status}.
/// </summary>
public sealed class SendGridServer : IAsyncDisposable
{
    private readonly WebApplication _app;
    private readonly string _apiKey;
    private readonly List<Bounce> _bounces = new();

    private SendGridServer(WebApplication app, string apiKey)
    {
        _app = app;
        _apiKey = apiKey;
    }

    public sealed record Bounce(
        [property: JsonPropertyName("created")] long Created,
        [property: JsonPropertyName("email")] string Email,
        [property: JsonPropertyName("reason")] string Reason,
        [property: JsonPropertyName("status")] string Status);

    /// <summary>The address to give the client as its host, e.g. http://127.0.0.1:8082.</summary>
    public Uri BaseUrl => new(_app.Urls.First());

    /// <summary>Records a bounce, as SendGrid does when a receiving server rejects a message.</summary>
    public void Add(string email, string reason, string status, DateTimeOffset created)
    {
        lock (_bounces) _bounces.Add(new Bounce(created.ToUnixTimeSeconds(), email, reason, status));
    }

    /// <summary>Starts listening on 127.0.0.1 at the given port (0 picks a free one).</summary>
    public static async Task<SendGridServer> StartAsync(int port, string apiKey, CancellationToken ct = default)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        var server = new SendGridServer(app, apiKey);
        app.MapGet("/v3/suppression/bounces", server.Bounces);
        await app.StartAsync(ct);
        return server;
    }

    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    private IResult Bounces(HttpRequest request)
    {
        if (request.Headers.Authorization.ToString() != "Bearer " + _apiKey)
            return Results.Json(new { errors = new[] { new { field = (string?)null, message = "authorization required" } } }, statusCode: 401);

        long start = 0, end = long.MaxValue;
        if ((request.Query.ContainsKey("start_time") && !long.TryParse(request.Query["start_time"], out start))
            || (request.Query.ContainsKey("end_time") && !long.TryParse(request.Query["end_time"], out end)))
            return Results.Json(new { errors = new[] { new { field = "start_time", message = "start_time and end_time must be Unix timestamps" } } }, statusCode: 400);

        lock (_bounces)
            return Results.Json(_bounces.Where(b => b.Created >= start && b.Created <= end).ToArray());
    }
}
