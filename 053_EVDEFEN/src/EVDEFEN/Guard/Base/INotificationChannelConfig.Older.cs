/*
 * Settings of one notification channel: enabled state, repeat suppression interval, problem filter
 * and send retry limits. SetConfigData, Enable and Disable each take the IStorage to write to and
 * return a bool. GetNotificationChannelData and GetDataDescriptions read the current values back.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Guard.Base
{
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
}
