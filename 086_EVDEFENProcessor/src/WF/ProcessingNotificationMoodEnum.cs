namespace EVDEFEN.Processor.WF{
/// <summary>
/// Neutral is the default value 0.
/// </summary>
public enum ProcessingNotificationMoodEnum
{
    Neutral,
    Bad,
    Good

}
}
