using System.Threading.Channels;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Services;

/// <summary>
/// Hands problems to the notification channels: a new problem once its notification delay has
/// passed, if it is still open; a problem when it is closed; and the repair steps the repair
/// orchestrator queues.
/// </summary>
public class NotificationQueue(IStorage storage, IEnumerable<INotificationChannel> channels, ILogger<NotificationQueue> logger)
    : BackgroundService, INotificationQueue
{
    private sealed record ProblemItem(long ProblemId, bool IsNew) : INotificationItem;

    private readonly Channel<INotificationItem> _items = Channel.CreateUnbounded<INotificationItem>();

    public void Enqueue(INotificationItem item) => _items.Writer.TryWrite(item);

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        void OnNewProblem(object? _, ProblemData problem) =>
            Task.Delay(problem.NotificationDelay, stoppingToken).ContinueWith(t => Enqueue(new ProblemItem(problem.Id, true)), TaskContinuationOptions.OnlyOnRanToCompletion);
        void OnProblemStateChanged(object? _, long problemId) => Enqueue(new ProblemItem(problemId, false));

        storage.NewProblemDetected  += OnNewProblem;
        storage.ProblemStateChanged += OnProblemStateChanged;
        try
        {
            await foreach (var item in _items.Reader.ReadAllAsync(stoppingToken))
            {
                var problem = storage.GetProblem(item.ProblemId);
                // a new problem that closed within its delay, or a problem that only got another
                // observation, is not announced
                if (problem is null || item is ProblemItem { IsNew: true } && !problem.IsActive || item is ProblemItem { IsNew: false } && problem.IsActive)
                    continue;
                foreach (var channel in channels)
                {
                    try
                    {
                        if (item is RepairNotificationItem repair)
                            await channel.NotifyRepairActionAsync(repair.Notification, problem, stoppingToken);
                        else
                            await channel.NotifyAsync(problem, stoppingToken);
                    }
                    catch (Exception e) when (!stoppingToken.IsCancellationRequested)
                    {
                        logger.LogError(e, "Channel {ChannelType} failed on problem {ProblemId}", channel.ChannelType, problem.Id);
                    }
                }
            }
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            storage.NewProblemDetected  -= OnNewProblem;
            storage.ProblemStateChanged -= OnProblemStateChanged;
        }
    }
}
