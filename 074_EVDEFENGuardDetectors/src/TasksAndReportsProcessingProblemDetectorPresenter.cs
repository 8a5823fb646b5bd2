/*
 * Formats this detector's problem data for notifications. It has a fixed title and explanation,
 * and details are wrapped in a pre block for Json, Telegram and Plain targets.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors;

public class TasksAndReportsProcessingProblemDetectorPresenter : IProblemPresenter
{
    /// <summary>
    /// Reuses the config's constant so the presenter and the detector share one id.
    /// </summary>
    public string Id => TasksAndReportsProcessingProblemDetectorConfig.DetectorId;
    public string Explanation => "Tasks may also not work.";

    public string ShowProblemTitle(string data)
        => "Problems with processing internal tasks.";

    public string ShowProblemDetails(string data, NotificationTypeEnum notificationType)
    {
        // For example, data "a\nb" sent to Telegram becomes "<pre>a\nb</pre>", while any other
        // notification type gets "a\nb" unchanged.
        return notificationType switch
        {
            NotificationTypeEnum.Json => "<pre>" + data + "</pre>",
            NotificationTypeEnum.Telegram => "<pre>" + data + "</pre>",
            NotificationTypeEnum.Plain => "<pre>" + data + "</pre>",
            _ => data
        };
    }
}
