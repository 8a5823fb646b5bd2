/*
 * Renders the DbAccess problem for notifications. The title is a fixed sentence whatever the data.
 * The details wrap the raw data in a pre element for Html, Telegram and CLI, and pass it through
 * unchanged for every other notification type.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors
{
    public class DbAccessibilityDetectorPresenter : IProblemPresenter
    {
        public string Id => "DbAccess";

        public string Explanation => "Problem with main database connection. Possible problem with PostgreSql server.";

        public string ShowProblemTitle(string data)
        {
            return "No connection with database.";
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
