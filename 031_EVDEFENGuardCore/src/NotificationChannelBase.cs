using System.Text.RegularExpressions;

using Microsoft.Extensions.Logging;

using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Base of a notification channel that sends at once. The settings are loaded from storage on
/// first use and reloaded when storage reports a change of this channel type. A problem goes out
/// only while the channel is enabled and its problem filter lets it through.
/// </summary>
public abstract class NotificationChannelBase<TConfig> : INotificationChannel
  where TConfig : NotificationChannelConfigBase, new()
{
  private volatile bool _configLoaded;
  private readonly object _configLock = new();

  protected NotificationChannelBase(ILogger logger, IStorage storage, IEnumerable<IProblemDetector> problemDetectors)
  {
    Logger            = logger;
    Storage           = storage;
    ProblemDetectors  = problemDetectors?.ToArray() ?? Array.Empty<IProblemDetector>();
    Config            = new TConfig();
    Storage.NotificationChannelDataChanged += OnNotificationChannelDataChanged;
  }

  protected ILogger Logger { get; }

  protected IStorage Storage { get; }

  protected IProblemDetector[] ProblemDetectors { get; }

  public TConfig Config { get; }

  INotificationChannelConfig INotificationChannel.Config => Config;

  public DateTime LastUseUtc { get; protected set; }

  public string ChannelType => Config.ChannelType;

  protected abstract Task<bool> OnNotifyAsync(IProblem problem, CancellationToken ct);

  protected abstract Task<bool> OnNotifyRepairActionAsync(RepairNotification notification, IProblem problem, CancellationToken ct);

  public async Task<bool> NotifyAsync(IProblem problem, CancellationToken ct)
  {
    EnsureConfigLoaded();
    if (problem == null || !Config.Enabled || !IsMatch(Config.ProblemFilter, problem))
      return false;
    var sent = await OnNotifyAsync(problem, ct).ConfigureAwait(false);
    if (sent) MarkUsed();
    return sent;
  }

  public async Task<bool> NotifyRepairActionAsync(RepairNotification notification, IProblem problem, CancellationToken ct)
  {
    EnsureConfigLoaded();
    if (notification == null || problem == null || !Config.Enabled)
      return false;
    var sent = await OnNotifyRepairActionAsync(notification, problem, ct).ConfigureAwait(false);
    if (sent) MarkUsed();
    return sent;
  }

  /// <summary>
  /// Loads the stored settings (or the defaults) once; returns true when they were (re)loaded.
  /// </summary>
  protected bool EnsureConfigLoaded()
  {
    // The send loop and a notifying caller may both ask: the second waits until the first has loaded.
    lock (_configLock)
    {
      if (_configLoaded) return false;
      Config.Load(Storage.GetNotificationChannelData(Config.ChannelType));
      LastUseUtc = Storage.GetNotificationChannelLastUse(Config.ChannelType);
      _configLoaded = true;
      return true;
    }
  }

  protected void MarkUsed()
  {
    LastUseUtc = DateTime.UtcNow;
    Storage.UpdateNotificationChannelLastUse(Config.ChannelType, LastUseUtc);
  }

  private void OnNotificationChannelDataChanged(object sender, string channelType)
  {
    if (string.Equals(channelType, Config.ChannelType, StringComparison.OrdinalIgnoreCase))
      _configLoaded = false;
  }

  /// <summary>
  /// True when the filter lets the problem through: its importance bit is set (a resolved problem
  /// is dropped when WithoutResolved is set) and the detector, module and context conditions hold.
  /// A null filter lets everything through.
  /// </summary>
  protected static bool IsMatch(ProblemFilter filter, IProblem problem)
  {
    if (filter == null) return true;
    if (((ushort)filter.Importance & (byte)problem.Importance) == 0) return false;
    if (!problem.IsActive && filter.Importance.HasFlag(ProblemImportanceFilterEnum.WithoutResolved)) return false;
    return IsMatch(filter.ProblemDetectors, problem.ProblemDetectorId)
           && IsMatch(filter.ExecutionModules, problem.ExecutionModule)
           && IsMatch(filter.ExecutionContexts, problem.ExecutionContext);
  }

  /// <summary>
  /// No item lets every text through; an excluding item that matches stops it; when there are
  /// including items, one of them must match.
  /// </summary>
  private static bool IsMatch(List<FilterStringItem> items, string text)
  {
    if (items == null || items.Count == 0) return true;
    text ??= string.Empty;
    var hasInclude = false;
    var included = false;
    foreach (var item in items)
    {
      if (string.IsNullOrEmpty(item?.Text)) continue;
      var match = item.IsRegex
        ? Regex.IsMatch(text, item.Text, item.IgnoreCase ? RegexOptions.IgnoreCase : RegexOptions.None)
        : text.Contains(item.Text, item.IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
      if (item.IsExclude)
      {
        if (match) return false;
      }
      else
      {
        hasInclude = true;
        included |= match;
      }
    }
    return !hasInclude || included;
  }
}
