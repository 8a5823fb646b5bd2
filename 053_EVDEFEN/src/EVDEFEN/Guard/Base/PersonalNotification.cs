using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// One person's subscription to problem notifications on one channel. Id 0 marks a subscription
/// that is not stored yet.
/// </summary>
public class PersonalNotification
{
    public PersonalNotification()
    {
    }

    public PersonalNotification(long id, string personName, string channelType, bool isEnabled, string problemFilter,
        Dictionary<string, string> channelConfig, TimeSpan dontRepeatInterval)
    {
        Id = id;
        PersonName = personName;
        ChannelType = channelType;
        Enabled = isEnabled;
        ProblemFilterJson = problemFilter;
        ChannelConfig = channelConfig ?? new Dictionary<string, string>();
        DontRepeatInterval = dontRepeatInterval;
    }

    /// <summary>
    /// Copy of another subscription; the channel settings are copied, not shared.
    /// </summary>
    public PersonalNotification(PersonalNotification other)
        : this(other.Id, other.PersonName, other.ChannelType, other.Enabled, other.ProblemFilterJson,
            other.ChannelConfig != null ? new Dictionary<string, string>(other.ChannelConfig) : null, other.DontRepeatInterval)
    {
    }

    public long Id { get; set; }

    public string PersonName { get; set; }

    public string ChannelType { get; set; }

    public bool Enabled { get; set; }

    /// <summary>
    /// The filter in JSON form, as stored; null or empty means every problem passes.
    /// </summary>
    public string ProblemFilterJson { get; set; }

    [JsonIgnore]
    public ProblemFilter ProblemFilter
    {
        get => string.IsNullOrWhiteSpace(ProblemFilterJson) ? new ProblemFilter() : ProblemFilter.FromJson(ProblemFilterJson);
        set => ProblemFilterJson = value?.ToJson();
    }

    public Dictionary<string, string> ChannelConfig { get; set; } = new();

    public TimeSpan DontRepeatInterval { get; set; }
}
