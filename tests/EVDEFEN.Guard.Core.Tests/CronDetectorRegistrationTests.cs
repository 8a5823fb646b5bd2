/*
 * Checks a cron-scheduled passive detector end to end. A detector built on CronPassiveDetectorBase
 * reports through ProblemRegistrar into a SQLite storage file of its own. Repeated failing checks
 * fold into one open problem, and a clean check closes it. DiskFullConfig supplies the id and a
 * six-field schedule, DiskFullPresenter the texts, and DiskFullDetector turns its FreePercent
 * property into a check result; the guard core email channel test reuses the detector.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Sqlite;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace EVDEFEN.Guard.Core.Tests;

public class CronDetectorRegistrationTests
{
    public sealed class DiskFullConfig : CronPassiveDetectorConfigBase
    {
        /// <summary>
        /// Six fields, the first being seconds: a check falls due every 30 seconds, on the 0 and 30
        /// second marks, as the test later asserts.
        /// </summary>
        public DiskFullConfig() : base("*/30 * * * * *") { }
        public override string Id => "DiskFull";
    }

    public sealed class DiskFullPresenter : IProblemPresenter
    {
        public string Id => "DiskFull";
        public string Explanation => "Free disk space is below the limit.";
        public string ShowProblemTitle(string data) => "Disk full";
        public string ShowProblemDetails(string data, NotificationTypeEnum notificationType) => data;
    }

    /// <summary>Reports a problem while the free space it is given is under 10 %.</summary>
    public sealed class DiskFullDetector(IProblemRegistrar registrar) : CronPassiveDetectorBase<DiskFullConfig, DiskFullPresenter>(registrar, "host-1")
    {
        public int FreePercent { get; set; }

        /// <summary>
        /// A result built with data means a problem is present, and the empty one means all is
        /// well: 4 or 3 percent raise the problem, and 50 clears it.
        /// </summary>
        protected override Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken)
            => Task.FromResult(FreePercent < 10
                ? new CheckProblemResult($"free {FreePercent}%")
                : new CheckProblemResult());
    }

    [Fact]
    public async Task Detector_raises_problem_through_registrar_into_sqlite_and_closes_it_when_clean()
    {
        var dbFile = Path.Combine(Path.GetTempPath(), $"guard-{Guid.NewGuid():N}.db");
        var storage = new StorageSqlite(dbFile);
        var registrar = new ProblemRegistrar(storage, NullLogger<ProblemRegistrar>.Instance);
        var detector = new DiskFullDetector(registrar) { FreePercent = 4 };

        // never run: due at once
        Assert.Equal(DateTime.MinValue, detector.NextCheckUtc);

        await detector.CheckProblemAsync(CancellationToken.None);
        detector.FreePercent = 3;
        await detector.CheckProblemAsync(CancellationToken.None);

        var open = storage.FindOpenProblems(detector);
        var problem = Assert.Single(open);
        Assert.Equal("DiskFull", problem.ProblemDetectorId);
        Assert.Equal("host-1", problem.ExecutionContext);
        Assert.Equal("free 3%", problem.Data);
        // Two failing checks give one problem with FailCount 2, and its data is that of the latest
        // check.
        Assert.Equal(2, problem.FailCount);
        Assert.True(problem.IsActive);

        // after a run the six-field schedule puts the next check on the next 30-second mark
        var next = detector.NextCheckUtc;
        Assert.True(next > detector.LastCheckUtc && next <= detector.LastCheckUtc.AddSeconds(30));
        Assert.Contains(next.Second, new[] { 0, 30 });

        detector.FreePercent = 50;
        await detector.CheckProblemAsync(CancellationToken.None);

        Assert.Empty(storage.FindOpenProblems(detector));
        var closed = storage.GetProblem(problem.Id);
        Assert.False(closed.IsActive);
        Assert.NotNull(closed.FinishUtc);
    }
}
