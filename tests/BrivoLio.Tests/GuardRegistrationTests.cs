using System.Collections.Concurrent;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.Watchdog;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// A daemon's guard client as its Program joins it (UseProcessingProblemDetectors().UseWatchdogs()):
/// it starts with no guard running, its problems reach the guard's API on the guard's socket once
/// the guard runs, and its watchdogs end with the host.
/// </summary>
public class GuardRegistrationTests
{
    [Fact]
    public async Task ProblemsReachTheGuardAndWatchdogsEndWithTheHost()
    {
        var socket = Path.Combine(Path.GetTempPath(), $"guard-{Guid.NewGuid():N}.sock");
        var builder = Host.CreateApplicationBuilder();
        builder.Configuration["Guard:SocketPath"] = socket;
        builder.Services.UseProcessingProblemDetectors().UseWatchdogs();
        using var host = builder.Build();
        await host.StartAsync();
        var watchdog = host.Services.GetRequiredService<IWatchdogGuard>().AddWatchdog("Export worker", 60, null);
        var exceptions = host.Services.GetRequiredService<IExceptionDetector>();
        Assert.Equal(0, await exceptions.ReportExceptionAsync(new IOException("Disk full"), "Export", CancellationToken.None));

        // stands for the guard: its problems route, which answers the problem id as plain text
        var received = new ConcurrentQueue<ProblemData>();
        var guard = WebApplication.CreateSlimBuilder();
        guard.WebHost.UseKestrel(o => o.ListenUnixSocket(socket));
        await using var guardApp = guard.Build();
        guardApp.MapPost("api/problems/register", (ProblemData p) => { received.Enqueue(p); return (received.Count + 40).ToString(); });
        await guardApp.StartAsync();

        Assert.Equal(41, await exceptions.ReportExceptionAsync(new IOException("Disk full"), "Export", CancellationToken.None));
        var problem = Assert.Single(received);
        Assert.Equal((ExceptionDetectorConfig.DetectorId, "Export"), (problem.ProblemDetectorId, problem.ExecutionContext));
        Assert.Contains("Disk full", problem.Data);

        Assert.Contains("Watchdog 'Export worker' OK", Watchdog.DumpWatchdogs());
        await host.StopAsync();
        Assert.DoesNotContain("Export worker", Watchdog.DumpWatchdogs());
        GC.KeepAlive(watchdog);
    }
}
