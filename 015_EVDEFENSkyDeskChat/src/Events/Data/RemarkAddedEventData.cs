using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.SkyDesk.Chat.Events.Data;

/// <summary>
/// Event data for when a remark has been added successfully.
/// </summary>
public class RemarkAddedEventData : EventData
{
    /// <summary>
    /// Both values are fixed at construction, and the message text is built from them.
    /// </summary>
    public RemarkAddedEventData(string remarkText, GdsRemarkTypeEnum remarkType)
    {
        RemarkText = remarkText;
        RemarkType = remarkType;
    }

    public string RemarkText { get; }

    public GdsRemarkTypeEnum RemarkType { get; }

    /// <summary>
    /// The remark text is embedded as it is, so an empty remark gives "Remark '' added
    /// successfully.".
    /// </summary>
    public override string Message => $"Remark '{RemarkText}' added successfully.";
}
