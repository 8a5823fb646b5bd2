using System.Collections.Generic;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Stored state of one notification channel type: whether it is enabled and its settings by key.
/// </summary>
public class NotificationChannelData
{
    public NotificationChannelData()
    {
    }

    public NotificationChannelData(string channelType, bool enabled, Dictionary<string, string> data)
    {
        ChannelType = channelType;
        Enabled = enabled;
        Data = data ?? new Dictionary<string, string>();
    }

    public string ChannelType { get; set; }

    public bool Enabled { get; set; }

    public Dictionary<string, string> Data { get; set; } = new();
}
