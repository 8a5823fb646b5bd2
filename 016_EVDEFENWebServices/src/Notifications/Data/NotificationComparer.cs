/*
 * Orders problems and news by one timestamp each, ascending, so a mixed list can be sorted by
 * time. The comparer holds no state, so one shared instance is exposed. Problems use Updated,
 * notification-type news use the publish start or fall back to the creation time, and all other
 * news use UpdatedUtc. Any other object type makes the comparison throw.
 */
using System;
using System.Collections.Generic;
using BrivoLio.Diagnostic;
using EVDEFEN.News.Base;

namespace EVDEFEN.Web.Services.Notifications.Data
{
    public sealed class NotificationComparer : IComparer<object>
    {
        public static NotificationComparer Comparer { get; } = new NotificationComparer();

        private NotificationComparer()
        {
        }

        public int Compare(object x, object y)
        {
            DateTime dateX = GetDateTime(x);
            DateTime dateY = GetDateTime(y);

            if (dateX < dateY)
            {
                return -1;
            }

            return dateX > dateY ? 1 : 0;
        }

        private static DateTime GetDateTime(object value)
        {
            return value switch
            {
                DiscoveredProblem problem => problem.Updated,
                EVDEFEN.News.Base.News news => news.NewsType switch
                {
                    NewsTypeEnum.Notification => news.PublishBeginUtc ?? news.CreatedUtc,
                    _ => news.UpdatedUtc
                },
                _ => throw new Exception($"Unable to get date time value of object: {value}.")
            };
        }
    }
}
