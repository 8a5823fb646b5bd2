/*
 * Formats the LifeCheckers problem. The title is a fixed sentence that ignores the data. The
 * details put the data in a pre element for Html, Telegram and CLI, and return the raw data for
 * any other notification type.
 */
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors
{
    public class LifeCheckerDetectorPresenter : IProblemPresenter
    {
        public string Id => "LifeCheckers";

        public string Explanation => "Special Task collect data. Here is result of life checkers Task.";

        public string ShowProblemTitle(string data)
        {
            return "Problems with some system functions.";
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
