/*
 * Publishes task executor counts as events on the exchange named by ExchangeName. The static Send
 * forwards the count and timestamp to the Default instance exposed by EventBase. Its private Raise
 * wraps them in TaskExecutorsCountData and hands that to the inherited Raise.
 */
#nullable disable
namespace EVDEFEN.Metrics.TaskDispatcher;
using System;
using System.Threading;

using EVDEFEN.Messaging;

public class TaskExecutorsCount
    : EventBase<TaskExecutorsCount, TaskExecutorsCountData>
{
    private const string ExchangeName = "tg_m_disp_task_executors";

    public TaskExecutorsCount()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// The event keeps the caller's raiseTimeUtc rather than the moment this method runs.
    /// </summary>
    private void Raise(
        int count,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        TaskExecutorsCountData e = new TaskExecutorsCountData(
            count,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is delegated to TaskExecutorsCountData.Parse, which reads what its GetBody writes.
    /// </summary>
    override protected TaskExecutorsCountData ParseDataBuffer(byte[] buffer)
    {
        return TaskExecutorsCountData.Parse(buffer);
    }

    public static void Send(
        int count,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        Default.Raise(
            count,
            raiseTimeUtc,
            ct);
    }
}
