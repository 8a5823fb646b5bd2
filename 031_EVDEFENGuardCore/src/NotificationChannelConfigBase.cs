using System.Globalization;

using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Settings every notification channel carries: enabled flag, repeat interval, problem filter,
/// send attempts and retry intervals. They are stored as NotificationChannelData, whose Data
/// dictionary holds the common keys below plus the channel's own keys (SetExtraData / GetExtraData).
/// </summary>
public abstract class NotificationChannelConfigBase : INotificationChannelConfig
{
  protected NotificationChannelConfigBase()
  {
    Enabled             = false;
    DontRepeatInterval  = TimeSpan.FromMinutes(5);
    ProblemFilter       = new ProblemFilter { Importance = ProblemImportanceFilterEnum.All };
    MaxSendAttemptCount = 5;
    RetryIntervals      = "10;60;60;60;600;3600";
  }

  public abstract string ChannelType { get; }

  public abstract string Description { get; }

  public bool Enabled { get; set; }

  public TimeSpan DontRepeatInterval { get; set; }

  public ProblemFilter ProblemFilter { get; set; }

  public int MaxSendAttemptCount { get; set; }

  public string RetryIntervals { get; set; }

  /// <summary>
  /// Fills the stored data of a channel that has none yet with the channel's defaults.
  /// </summary>
  protected virtual void OnSetDefaultValues(NotificationChannelData data)
  {
  }

  protected static string ProblemFilterToJson(ProblemFilter filter) => filter?.ToJson() ?? string.Empty;

  /// <summary>
  /// Descriptions of the common keys; channels add their own.
  /// </summary>
  public virtual IEnumerable<ConfigValueDescription> GetDataDescriptions()
  {
    return new[]
    {
      new ConfigValueDescription(nameof(DontRepeatInterval), ConfigDataTypeEnum.String, "Don't repeat interval", "A repeat of the same problem inside this interval (d.hh:mm:ss) is not sent again."),
      new ConfigValueDescription(nameof(ProblemFilter), ConfigDataTypeEnum.ProblemFilter, "Problem filter"),
      new ConfigValueDescription(nameof(MaxSendAttemptCount), ConfigDataTypeEnum.Integer, "Maximum send attempts"),
      new ConfigValueDescription(nameof(RetryIntervals), ConfigDataTypeEnum.String, "Retry intervals", "Seconds between attempts, separated by ';'."),
    };
  }

  /// <summary>
  /// Reads the common keys from the stored data; a key that is missing or does not parse leaves
  /// the current value. Each applied change is recorded in changed.
  /// </summary>
  protected virtual bool SetExtraData(IDictionary<string, string> extraData, IDictionary<string, string> changed)
  {
    if (extraData == null) return true;

    if (extraData.TryGetValue(nameof(DontRepeatInterval), out var s)
        && TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out var interval)
        && interval != DontRepeatInterval)
    {
      DontRepeatInterval = interval;
      changed?.Add(nameof(DontRepeatInterval), s);
    }
    if (extraData.TryGetValue(nameof(ProblemFilter), out s) && !string.IsNullOrWhiteSpace(s))
    {
      var filter = ProblemFilter.FromJson(s);
      if (filter.ToJson() != ProblemFilter?.ToJson())
      {
        ProblemFilter = filter;
        changed?.Add(nameof(ProblemFilter), s);
      }
    }
    if (extraData.TryGetValue(nameof(MaxSendAttemptCount), out s)
        && int.TryParse(s, out var count)
        && count != MaxSendAttemptCount)
    {
      MaxSendAttemptCount = count;
      changed?.Add(nameof(MaxSendAttemptCount), s);
    }
    if (extraData.TryGetValue(nameof(RetryIntervals), out s) && s != RetryIntervals)
    {
      RetryIntervals = s;
      changed?.Add(nameof(RetryIntervals), s);
    }
    return true;
  }

  protected virtual Dictionary<string, string> GetExtraData()
  {
    return new Dictionary<string, string>
    {
      [nameof(DontRepeatInterval)]  = DontRepeatInterval.ToString("c"),
      [nameof(ProblemFilter)]       = ProblemFilterToJson(ProblemFilter),
      [nameof(MaxSendAttemptCount)] = MaxSendAttemptCount.ToString(CultureInfo.InvariantCulture),
      [nameof(RetryIntervals)]      = RetryIntervals ?? string.Empty,
    };
  }

  public NotificationChannelData GetNotificationChannelData()
  {
    return new NotificationChannelData(ChannelType, Enabled, GetExtraData());
  }

  /// <summary>
  /// Applies stored data; null means nothing is stored yet, so the channel's defaults apply.
  /// </summary>
  public bool Load(NotificationChannelData data)
  {
    if (data == null)
    {
      data = new NotificationChannelData(ChannelType, Enabled, GetExtraData());
      OnSetDefaultValues(data);
    }
    Enabled = data.Enabled;
    return SetExtraData(data.Data, null);
  }

  /// <summary>
  /// Applies new data and stores the result.
  /// </summary>
  public bool SetConfigData(IStorage storage, NotificationChannelData data)
  {
    if (data == null) return false;
    Enabled = data.Enabled;
    if (!SetExtraData(data.Data, new Dictionary<string, string>())) return false;
    return storage.SetNotificationChannelData(GetNotificationChannelData());
  }

  public bool Enable(IStorage storage)
  {
    Enabled = true;
    return storage.SetNotificationChannelData(GetNotificationChannelData());
  }

  public bool Disable(IStorage storage)
  {
    Enabled = false;
    return storage.SetNotificationChannelData(GetNotificationChannelData());
  }

  /// <summary>
  /// Delay before the next attempt after the given zero-based attempt: the matching entry of
  /// RetryIntervals (seconds), the last entry past its end, one minute when there is none.
  /// </summary>
  public TimeSpan GetRetryInterval(int attempt)
  {
    var items = (RetryIntervals ?? string.Empty).Split(new[] { ';', ',', ' ', '-', '\t' }, StringSplitOptions.RemoveEmptyEntries);
    if (attempt >= 0 && attempt < items.Length && int.TryParse(items[attempt], out var seconds))
      return TimeSpan.FromSeconds(seconds);
    if (items.Length > 0 && int.TryParse(items[^1], out seconds))
      return TimeSpan.FromSeconds(seconds);
    return TimeSpan.FromMinutes(1);
  }
}
