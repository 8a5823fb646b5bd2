/*
 * Formats the LongRunningProcessing problem. The title is fixed whatever the data. The details
 * wrap the data in a pre element for Html, Telegram and CLI notifications, and return it unchanged
 * for any other type.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors;

public class LongRunningProcessingDetectorPresenter : IProblemPresenter
    {
        public string Id => "LongRunningProcessing";

        public string Explanation => "Some processes exceeded the allowed running time and were signaled to stop.";

        public string ShowProblemTitle(string data)
        {
            return "Long-running processes detected";
        }

        public string ShowProblemDetails(string data, NotificationTypeEnum notificationType)
        {
            return notificationType switch
            {
                NotificationTypeEnum.Html => $@"<pre>{data}</pre>",
                NotificationTypeEnum.Telegram => $@"<pre>{data}</pre>",
                NotificationTypeEnum.CLI => $@"<pre>{data}</pre>",
                _ => data,
            };
        }
    }
