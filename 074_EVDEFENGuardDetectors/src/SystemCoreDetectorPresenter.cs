/*
 * Gives the fixed texts shown for a control core problem. The title ignores its data. The details
 * put the check's error text inside <pre> for Telegram, browser and email, and return it unchanged
 * for any other channel.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors;

public class SystemCoreDetectorPresenter : IProblemPresenter
{
    public string Id => "MivoNixDetector";
    public string Explanation => "Accident! Problem with the availability of the System Control Core. The system is inoperative.";

    public string ShowProblemTitle(string data)
        => $"Accident in the System Control Core! The system is inoperative.";

    public string ShowProblemDetails(string data, NotificationTypeEnum notificationType) =>
        notificationType switch
        {
            NotificationTypeEnum.Telegram => $"<pre>{data}</pre>",
            NotificationTypeEnum.Browser => $"<pre>{data}</pre>",
            NotificationTypeEnum.Email => $"<pre>{data}</pre>",
            _ => data
        };
}
