/*
 * Builds a user's notification feed by merging discovered problems with news, and computes the
 * user's notification summary. GetListAsync pages backward from an optional cut-off date. Where it
 * can, it reads one more record than the page size to learn whether another page exists, then
 * merges both sources and sorts them newest first with NotificationComparer. It then trims the
 * result to the limit and turns each object into a NotificationListItem.
 * GetUserNotificationStatusAsync returns the default values when notifications are off, and
 * otherwise counts all open problems and current news.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using EVDEFEN.News.Base;
using EVDEFEN.News.Client;
using EVDEFEN.Web.Services.News;
using EVDEFEN.Web.Services.Notifications.Data;

// ReSharper disable AssignNullToNotNullAttribute

namespace EVDEFEN.Web.Services.Notifications
{
    public static class NotificationService
    {
        public static async Task<(IList<NotificationListItem> items, bool hasNext)> GetListAsync(NewsSelectorEnum newsType, int limit, DateTime? beforeUtc, string userId, DataContext context, CancellationToken ct)
        {
            bool hasNext = false;
            DiscoveredProblem[] problems = Array.Empty<DiscoveredProblem>();

            // Problems are skipped entirely when only news is requested, and only problems still
            // in Discovered status are read.
            if (newsType != NewsSelectorEnum.News)
            {
                problems = await DiscoveredProblem.GetProblemsAsync(context, null, new[] { ProblemStatusEnum.Discovered }, null, beforeUtc, limit + 1, ct).ConfigureAwait(false);
            }

            if (problems.Length > limit)
            {
                hasNext = true;
                problems = problems.Take(limit).ToArray();
            }

            // News is over-read by one only when the problems have not already settled the paging
            // question. For example, with limit 10 and no problems, 11 news items are requested,
            // and getting an eleventh sets hasNext.
            int newsCountToRequest = hasNext || problems.Any() ? limit : limit + 1;

            IList<EVDEFEN.News.Base.News> newsList = await NewsService.GetListAsync(newsType, newsCountToRequest, beforeUtc, userId, context, ct).ConfigureAwait(false);

            if (newsCountToRequest > limit && newsList.Count >= newsCountToRequest)
            {
                hasNext = true;
                newsList = newsList.Take(limit).ToList();
            }

            var events = new List<object>();
            events.AddRange(problems);
            events.AddRange(newsList);

            // A merged total above the limit also means more items remain, because the combined
            // list is cut to the limit below.
            if (!hasNext && events.Count > limit)
            {
                hasNext = true;
            }

            events.Sort(NotificationComparer.Comparer);
            // The sort is ascending by date, so reversing puts the newest item first before the
            // page is cut.
            events.Reverse();
            events = events.Take(limit).ToList();

            var items = new List<NotificationListItem>();

            foreach (object eventObject in events)
            {
                NotificationListItem item = eventObject switch
                {
                    DiscoveredProblem problem => await NotificationListItem.CreateAsync(problem, context, ct).ConfigureAwait(false),
                    EVDEFEN.News.Base.News news => NotificationListItem.Create(news),
                    _ => throw new Exception($"Unknown type of notification source object: {eventObject.GetType().Name}.")
                };

                items.Add(item);
            }

            return (items, hasNext);
        }

        public static async Task<UserNotificationStatus> GetUserNotificationStatusAsync(string userName, DataContext context, CancellationToken ct)
        {
            bool newsEnabled = GlobalSettings.NotificationsEnabled;
            var status = new UserNotificationStatus { Enabled = newsEnabled, FeedCount = 0, HasCritical = false, EnableExtraAttention = false };

            if (newsEnabled is false)
            {
                return status;
            }

            DiscoveredProblem[] problems = await DiscoveredProblem.GetProblemsAsync(context, null, new[] { ProblemStatusEnum.Discovered }, null, null, int.MaxValue, ct).ConfigureAwait(false);
            int activeNewsCount = await NewsService.GetActualCountAsync(userName, context, ct).ConfigureAwait(false);

            status.FeedCount = problems.Length + activeNewsCount;
            status.HasCritical = problems.Any();
            // Extra attention is turned on when at least one open problem is unmuted or has a mute
            // that has expired.
            status.EnableExtraAttention = problems.Any(n => n.NotificationsMutedUntilUtc == null || n.NotificationsMutedUntilUtc < DateTime.UtcNow);

            return status;
        }
    }
}
