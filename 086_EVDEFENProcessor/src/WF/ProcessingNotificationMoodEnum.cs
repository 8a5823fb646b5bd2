namespace EVDEFEN.Processor.WF{
/// <summary>
/// Neutral is the default value 0.
/// </summary>
public enum ProcessingNotificationMoodEnum
{
    Neutral,
    Bad,
    Good,
    // the names below are used by callers in this tree
    Standard = 3,
    // used by 015 EVDEFEN.SkyDesk.Chat
    Success = Good,
}
}
