/*
 * Formats the test detector's problem with a fixed reassuring title and explanation. Details are
 * wrapped in a pre block for Json, Telegram and Plain, and returned unchanged for other types.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors;

public class TestDetectorPresenter : IProblemPresenter
{
    public string Id => TestDetectorConfig.DetectorId;
    public string Explanation => "Simulated problem for debugging.";

    public string ShowProblemTitle(string data)
        => "Test problem. Don't worry.";

    public string ShowProblemDetails(string data, NotificationTypeEnum notificationType)
    {
        return notificationType switch
        {
            NotificationTypeEnum.Json => "<pre>" + data + "</pre>",
            NotificationTypeEnum.Telegram => "<pre>" + data + "</pre>",
            NotificationTypeEnum.Plain => "<pre>" + data + "</pre>",
            _ => data
        };
    }
}
