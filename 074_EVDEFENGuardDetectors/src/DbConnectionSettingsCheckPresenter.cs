/*
 * Formats the DbSpecialConnections problem. The title is fixed regardless of the data. The details
 * wrap the data in a pre element for Html, Telegram and CLI, and return it unchanged for any other
 * notification type.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors
{
    public class DbConnectionSettingsCheckPresenter : IProblemPresenter
    {
        public string Id => "DbSpecialConnections";

        public string Explanation => "Problem with special database connections.";

        public string ShowProblemTitle(string data)
        {
            return "The secondary database connection is not working.";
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
}
