using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Base of a notification channel that sends in the background. A problem (or a repair step)
/// becomes one stored Notification per enabled subscription of this channel type whose filter
/// lets it through; a send loop then takes the due notifications from storage and hands each to
/// OnSendAsync. A send that throws is retried after the channel's retry interval until the
/// notification has used its MaxAttemptCount attempts; a send that returns false has been given a
/// final result by the channel itself.
/// </summary>
public abstract class NotificationChannelHostedBase<TConfig> : NotificationChannelBase<TConfig>, IHostedService, IDisposable
  where TConfig : NotificationChannelConfigBase, new()
{
  /// <summary>
  /// The loop looks for due notifications at least this often, and at once when one is added.
  /// </summary>
  private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(5);

  private readonly IHostApplicationLifetime _hostApplicationLifetime;
  private readonly SemaphoreSlim            _signal = new(0);
  private CancellationTokenSource           _cts;
  private Task                              _loop;

  protected NotificationChannelHostedBase(ILogger logger, IStorage storage, IHostApplicationLifetime hostApplicationLifetime,
    IEnumerable<IProblemDetector> problemDetectors)
    : base(logger, storage, problemDetectors)
  {
    _hostApplicationLifetime = hostApplicationLifetime;
  }

  /// <summary>
  /// Values that one send cycle shares between notifications (problems, built messages); cleared
  /// at the start of every cycle.
  /// </summary>
  protected Dictionary<string, object> CycleCache { get; } = new();

  /// <summary>
  /// Attempts a new notification of this channel gets.
  /// </summary>
  protected virtual int MaxAttemptCount => Config.MaxSendAttemptCount;

  /// <summary>
  /// Runs before sending when the loop starts and whenever the settings were reloaded; false
  /// postpones sending to the next cycle.
  /// </summary>
  protected virtual ValueTask<bool> OnInitAsync(CancellationToken ct) => ValueTask.FromResult(true);

  /// <summary>
  /// Sends one notification; true when it was delivered.
  /// </summary>
  protected abstract Task<bool> OnSendAsync(Notification notification, CancellationToken ct);

  protected sealed override Task<bool> OnNotifyAsync(IProblem problem, CancellationToken ct)
  {
    return Task.FromResult(Enqueue(problem, null, null));
  }

  protected sealed override Task<bool> OnNotifyRepairActionAsync(RepairNotification notification, IProblem problem, CancellationToken ct)
  {
    return Task.FromResult(Enqueue(problem, notification.Phase, notification.ActionDescription));
  }

  /// <summary>
  /// Stores a notification for every enabled subscription that wants this problem. A problem
  /// message is skipped when the subscription got one in the same state within its repeat
  /// interval (the channel's when the subscription has none). True when any was stored.
  /// </summary>
  private bool Enqueue(IProblem problem, RepairPhase? repairPhase, string actionDescription)
  {
    var now   = DateTime.UtcNow;
    var added = false;
    foreach (var personal in Storage.GetEnabledPersonalNotifications(Config.ChannelType) ?? Array.Empty<PersonalNotification>())
    {
      // a subscription without a stored filter wants every problem
      if (repairPhase == null && !string.IsNullOrWhiteSpace(personal.ProblemFilterJson) && !IsMatch(personal.ProblemFilter, problem))
        continue;

      var last = Storage.FindLastNotification(problem.Id, personal.Id);
      var dontRepeat = personal.DontRepeatInterval > TimeSpan.Zero ? personal.DontRepeatInterval : Config.DontRepeatInterval;
      if (repairPhase == null && last != null && !last.IsRepairNotification
          && last.ActiveProblem == problem.IsActive && last.CreatedUtc + dontRepeat > now)
        continue;

      var notification = new Notification(problem.Id, personal.Id, (last?.NotifyNumber ?? 0) + 1, problem.IsActive,
        now, Math.Max(1, MaxAttemptCount), 0, now, null, null, null, repairPhase, actionDescription);
      if (Storage.Save(notification))
        added = true;
    }

    if (added)
      _signal.Release();
    return added;
  }

  public Task StartAsync(CancellationToken cancellationToken)
  {
    _cts  = CancellationTokenSource.CreateLinkedTokenSource(_hostApplicationLifetime?.ApplicationStopping ?? CancellationToken.None);
    _loop = Task.Run(() => RunAsync(_cts.Token), CancellationToken.None);
    return Task.CompletedTask;
  }

  public async Task StopAsync(CancellationToken cancellationToken)
  {
    if (_loop == null) return;
    // the host may stop the channel again after the container disposed it
    if (!_cts.IsCancellationRequested) _cts.Cancel();
    await Task.WhenAny(_loop, Task.Delay(Timeout.Infinite, cancellationToken)).ConfigureAwait(false);
  }

  private async Task RunAsync(CancellationToken ct)
  {
    var initialized = false;
    while (!ct.IsCancellationRequested)
    {
      try
      {
        if (EnsureConfigLoaded() || !initialized)
          initialized = await OnInitAsync(ct).ConfigureAwait(false);
        if (initialized)
          await SendDueAsync(ct).ConfigureAwait(false);
      }
      catch (OperationCanceledException) when (ct.IsCancellationRequested)
      {
        break;
      }
      catch (Exception ex)
      {
        Logger?.LogError(ex, "Notification channel {ChannelType} send cycle failed", Config.ChannelType);
      }

      try
      {
        await _signal.WaitAsync(PollInterval, ct).ConfigureAwait(false);
      }
      catch (OperationCanceledException)
      {
        break;
      }
    }
  }

  private async Task SendDueAsync(CancellationToken ct)
  {
    CycleCache.Clear();
    foreach (var notification in Storage.GetNotificationsToSend(Config.ChannelType) ?? Array.Empty<Notification>())
    {
      ct.ThrowIfCancellationRequested();
      notification.AttemptCount++;
      try
      {
        if (await OnSendAsync(notification, ct).ConfigureAwait(false))
        {
          notification.SentUtc  = DateTime.UtcNow;
          notification.Error    = null;
          Storage.Save(notification);
          MarkUsed();
        }
      }
      catch (OperationCanceledException) when (ct.IsCancellationRequested)
      {
        throw;
      }
      catch (Exception ex)
      {
        notification.Error = ex.Message;
        if (notification.AttemptCount < notification.MaxAttemptCount)
          notification.NextSendUtc = DateTime.UtcNow + Config.GetRetryInterval(notification.AttemptCount - 1);
        else
          Logger?.LogWarning(ex, "Notification of problem {ProblemId} to {PersonalNotificationId} failed after {AttemptCount} attempts",
            notification.ProblemId, notification.PersonalNotificationId, notification.AttemptCount);
        Storage.Save(notification);
      }
    }
  }

  public void Dispose()
  {
    // called once for each of the channel's registrations
    if (_cts?.IsCancellationRequested == false) _cts.Cancel();
    _cts?.Dispose();
    _signal.Dispose();
  }
}
