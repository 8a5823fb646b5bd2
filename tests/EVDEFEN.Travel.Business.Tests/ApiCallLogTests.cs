/*
 * Drives requests through ApiCallLogMiddleware and checks what the call log ends up holding. In
 * the first test the middleware hands each call to a BackgroundApiLogQueue. BackgroundApiLogger
 * drains that queue into ApiLogStoragePgService, so the logger is started before any call and
 * stopped before the storage is read. The second test needs no storage: it checks that the
 * middleware puts the response stream back on the context, whether the next delegate writes a body
 * or throws.
 */
using System.Net;
using System.Text;
using EVDEFEN.API.Internal.Logging;
using EVDEFEN.API.Internal.Logging.Postgree;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using MivoNix.Client;
using MivoNix.Common;
using Xunit;

namespace EVDEFEN.Travel.Business.Tests;

/// <summary>
/// The API's call log: calls pass the log middleware, the background logger writes them into the
/// day table the storage makes, and the log read gives the calls under a path, without the
/// callers left out. The storage's mutex comes from the control core.
/// </summary>
public class ApiCallLogTests
{
    [Fact]
    public async Task Logged_calls_are_stored_by_day_and_read_back_by_path_without_excluded_callers()
    {
        TestDatabase.TestDatabase.Use();
        await using var core = await TestDatabase.TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor);
        var queue = new BackgroundApiLogQueue();
        var storage = new ApiLogStoragePgService(CoreConnection.Default!, NullLogger<ApiLogStoragePgService>.Instance);
        var logger = new BackgroundApiLogger(queue, storage, NullLogger<BackgroundApiLogger>.Instance);
        await logger.StartAsync(CancellationToken.None);
        // The next delegate answers 200 with "booking " plus the last six characters of the path,
        // so /api/booking/ABC123 gives "booking ABC123". The NotLogMasks pattern keeps the
        // /swagger call out of the log.
        var middleware = new ApiCallLogMiddleware(NullLogger<ApiCallLogMiddleware>.Instance, Options.Create(new ApiCallLogOptions { NotLogMasks = ["^/swagger"] }),
            queue, async http => { http.Response.StatusCode = 200; await http.Response.WriteAsync("booking " + http.Request.Path.Value![^6..]); });

        // Four calls: two booking paths from different callers, one tickets path and one swagger
        // path. Only the first call should come through the read filters below.
        foreach (var (path, ip) in new[] { ("/api/booking/ABC123", "10.0.0.1"), ("/api/booking/XYZ789", "10.9.9.9"), ("/api/tickets/000001", "10.0.0.1"), ("/swagger/v1.json", "10.0.0.1") })
        {
            var http = new DefaultHttpContext();
            http.Request.Method = "POST";
            http.Request.Path = path;
            http.Request.Body = new MemoryStream(Encoding.UTF8.GetBytes("{\"pnr\":1}"));
            http.Connection.RemoteIpAddress = IPAddress.Parse(ip);
            http.Response.Body = new MemoryStream();
            await middleware.Invoke(http, null!);
        }
        // The read comes after StopAsync, which is allowed up to 30 seconds, so the logger has
        // stopped working on the queue before the table is queried.
        using (var stopping = new CancellationTokenSource(TimeSpan.FromSeconds(30)))
            await logger.StopAsync(stopping.Token);

        // "/api/booking/%" drops the tickets call, and the caller pattern "10.9.%" drops the
        // second booking, leaving one row. Both ends of the range are today in UTC because the
        // calls were just made.
        var logs = await storage.GetLogsAsync(DateTime.UtcNow, DateTime.UtcNow, ["/api/booking/%"], ["10.9.%"], CancellationToken.None);
        var call = Assert.Single(logs);
        Assert.Equal(("/api/booking/ABC123", "10.0.0.1", 200, "{\"pnr\":1}", "booking ABC123"), (call.RequestPath, call.RemoteIpAddress, call.ResponseStatusCode, call.RequestBody, call.ResponseBody));
    }

    [Fact]
    public async Task The_response_stream_is_given_back_after_the_call_and_after_a_failed_one()
    {
        // Each delegate gets a fresh middleware and queue: one writes a body, the other throws.
        // SuppressExceptions lets Invoke return after the throw, so the assertion is still
        // reached.
        foreach (RequestDelegate next in new RequestDelegate[] { http => http.Response.WriteAsync("booking ABC123"), _ => throw new InvalidOperationException("failed") })
        {
            var middleware = new ApiCallLogMiddleware(NullLogger<ApiCallLogMiddleware>.Instance, Options.Create(new ApiCallLogOptions { SuppressExceptions = true }),
                new BackgroundApiLogQueue(), next);
            var http = new DefaultHttpContext();
            http.Request.Path = "/api/booking/ABC123";
            var body = new MemoryStream();
            http.Response.Body = body;
            await middleware.Invoke(http, null!);
            // Assert.Same checks identity, not content: the context must end with the very stream
            // it started with.
            Assert.Same(body, http.Response.Body);
        }
    }
}
