/*
 * Describes a channel's settings, including a problem filter, a repeat suppression interval, a
 * send attempt limit and retry intervals as text; setting data, enabling and disabling each take
 * an IStorage and return success.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Guard.Base;

public interface INotificationChannelConfig
{
    string ChannelType { get; }
    string Description { get; }
    bool Enabled { get; }
    TimeSpan DontRepeatInterval { get; }
    ProblemFilter ProblemFilter { get; }
    int MaxSendAttemptCount { get; }
    string RetryIntervals { get; }
    IEnumerable<ConfigValueDescription> GetDataDescriptions();
    NotificationChannelData GetNotificationChannelData();
    bool SetConfigData(IStorage storage, NotificationChannelData data);
    bool Enable(IStorage storage);
    bool Disable(IStorage storage);
}
