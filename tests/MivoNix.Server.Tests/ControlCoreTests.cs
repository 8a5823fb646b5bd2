using MivoNix.Common;
using Xunit;

namespace MivoNix.Server.Tests;

/// <summary>
/// The core's rules, through the client library against the running server.
/// </summary>
public class ControlCoreTests : IClassFixture<CoreServerFixture>
{
    private readonly CoreServerFixture _core;

    public ControlCoreTests(CoreServerFixture core) => _core = core;

    /// <summary>
    /// The settings grant one SchemeProcessor licence: the first process gets it, a second one is
    /// refused while it is held, and gets it once the first process is gone.
    /// </summary>
    [Fact]
    public async Task ProcessLicenceIsRefusedWhenNoneIsLeft()
    {
        await using var first = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "first");
        await using var second = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "second");

        var token = await first.GetProcessLicenseAsync(LicenseTypeEnum.SchemeProcessor, 10000);
        Assert.False(string.IsNullOrEmpty(token));

        await Assert.ThrowsAsync<TimeoutException>(() => second.GetProcessLicenseAsync(LicenseTypeEnum.SchemeProcessor, 500));

        await first.DisposeAsync();
        var secondToken = await second.GetProcessLicenseAsync(LicenseTypeEnum.SchemeProcessor, 10000);
        Assert.False(string.IsNullOrEmpty(secondToken));
    }

    /// <summary>
    /// A named mutex has one owner at a time: another owner cannot take it until it is released.
    /// </summary>
    [Fact]
    public async Task NamedMutexIsHeldByOneOwnerAtATime()
    {
        await using var first = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "mutex-first");
        await using var second = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "mutex-second");

        var held = await first.WaitMutexAsync("test-mutex", 10000);

        await Assert.ThrowsAsync<TimeoutException>(() => second.WaitMutexAsync("test-mutex", 300));

        await held.DisposeAsync();
        await using var taken = await second.WaitMutexAsync("test-mutex", 10000);
        Assert.NotNull(taken);
    }

    /// <summary>
    /// A waiter whose client disconnects leaves the queue: the holder still releases the mutex, and
    /// it can be taken again.
    /// </summary>
    [Fact]
    public async Task MutexIsReleasedAfterAWaitingClientDisconnects()
    {
        await using var first = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "mutex-holder");
        var second = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "mutex-waiter");

        var held = await first.WaitMutexAsync("waiter-gone", 10000);
        _ = second.WaitMutexAsync("waiter-gone", 30000);
        await Task.Delay(300);
        await second.DisposeAsync();

        await held.DisposeAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(10));
        await using var again = await first.WaitMutexAsync("waiter-gone", 5000);
        Assert.NotNull(again);
    }

    /// <summary>
    /// A job put on a queue is handed out once: the first worker gets it, the next finds the queue
    /// empty.
    /// </summary>
    [Fact]
    public async Task QueuedJobIsTakenOnce()
    {
        await using var producer = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "producer");
        await using var worker1 = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "worker1");
        await using var worker2 = await _core.ConnectAsync(OwnerTypeEnum.Daemon, "worker2");
        await using var producerQueue = producer.CreateJobQueue();
        await using var queue1 = worker1.CreateJobQueue();
        await using var queue2 = worker2.CreateJobQueue();

        var jobId = await producerQueue.AddJobAsync(JobTypeEnum.TaskInstance, "job-1", JobPriorityEnum.Normal,
            DateTimeOffset.UtcNow, TimeSpan.FromMinutes(1));
        Assert.Equal("job-1", jobId);

        await using var job = await queue1.GetJobAsync(JobTypeEnum.TaskInstance, 10000);
        Assert.Equal("job-1", job.JobId);

        await Assert.ThrowsAsync<TimeoutException>(() => queue2.GetJobAsync(JobTypeEnum.TaskInstance, 500));
    }

    /// <summary>
    /// An owner that went offline and confirms online again gets its control messages once more.
    /// </summary>
    [Fact]
    public void OwnerBackOnlineFromOfflineGetsControlMessages()
    {
        var owner = new MivoNix.Owners.Owner(Environment.MachineName, Environment.ProcessId, "tests", "back-online", OwnerTypeEnum.Daemon,
            "back-online", 30, Microsoft.Extensions.Logging.Abstractions.NullLogger<MivoNix.Owners.Owner>.Instance);
        Assert.True(owner.Offline(DateTimeOffset.UtcNow.AddMinutes(1)));
        owner.ConfirmOnline();

        owner.SendControlMessage(MivoNix.Grpc.Proto.CORE_REQUEST.RequestAliveConfirm, "ping");

        Assert.True(owner.MessageChannel.Reader.TryRead(out _));
    }
}
