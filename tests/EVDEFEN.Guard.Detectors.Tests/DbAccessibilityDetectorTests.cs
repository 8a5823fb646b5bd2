using System.Net;
using System.Net.Sockets;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Sqlite;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace EVDEFEN.Guard.Detectors.Tests;

/// <summary>
/// The database detector opens the application database named in instances.conf; when it cannot
/// be reached, the detector raises its problem, which the guard's store keeps as open.
/// </summary>
public class DbAccessibilityDetectorTests
{
    [Fact]
    public async Task An_unreachable_database_raises_the_problem()
    {
        // a port on this machine that nothing listens on
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), "instances.conf"),
            $"[Default]\nProvider=Npgsql\nConnectionString=Host=127.0.0.1;Port={port};Database=evdefen;Username=postgres;Password=postgres;Timeout=3\n");

        var storage = new StorageSqlite(Path.Combine(Path.GetTempPath(), $"guard-{Guid.NewGuid():N}.db"));
        var detector = new DbAccessibilityDetector(new ProblemRegistrar(storage, NullLogger<ProblemRegistrar>.Instance),
            NullLogger<DbAccessibilityDetector>.Instance);

        await detector.CheckProblemAsync(CancellationToken.None);

        Assert.Single(storage.FindOpenProblems(detector));
    }
}
