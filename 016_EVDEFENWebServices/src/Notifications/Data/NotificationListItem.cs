/*
 * Builds one row of the notification feed from either a discovered problem or a news item, giving
 * both the same shape of id, type, name, message and date. Problem rows are built asynchronously
 * because their name and HTML summary come from the problem's data. When that data is absent, a
 * readable name is made from the problem type instead. News rows are built synchronously: warnings
 * also get a Warning sub-item and use UpdatedUtc as their date, while other news use the publish
 * start or the creation time.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.News.Base;
using EVDEFEN.Web.Services.Notifications.Extensions;

// ReSharper disable CheckNamespace

namespace EVDEFEN.Web.Services.Notifications.Data
{
    public class NotificationListItem
    {
        /// <summary>
        /// Longest message taken from a news body when the news has no preview.
        /// </summary>
        private const int MaxMessageLength = 512;

        public string Id { get; set; } = null!;

        public NotificationType Type { get; set; }

        public string Name { get; set; }

        public string Message { get; set; }

        public DateTime Publicated { get; set; }

        public NotificationProblemListItem Problem { get; set; } = null!;

        /// <summary>
        /// Set only for warning news, and null for problems and all other news.
        /// </summary>
        public NotificationWarningListItem? Warning { get; set; }

        public static async Task<NotificationListItem> CreateAsync(DiscoveredProblem problem, DataContext context, CancellationToken ct)
        {
            var item = new NotificationListItem
            {
                Id = problem.Id,
                Type = NotificationType.Problem,
                Publicated = problem.Updated,
                Problem = NotificationProblemListItem.Create(problem)
            };

            IProblemData? problemSource = problem.GetProblemData();

            if (problemSource != null)
            {
                item.Name = problemSource.ProblemName;
                item.Message = await problemSource.GetProblemSummaryHtml(context, NotificationTypeEnum.HTML, ct).ConfigureAwait(false);
            }
            else
            {
                // Without problem data, Message is left unset and only a name is derived from the
                // enum value.
                item.Name = problem.ProblemType.ToString().CamelCaseToFriendlyName();
            }

            return item;
        }

        public static NotificationListItem Create(EVDEFEN.News.Base.News news)
        {
            // This is checked only in debug builds, and GetNewsPublicationDate still falls back to
            // CreatedUtc when the start time is null.
            Debug.Assert(news.PublishBeginUtc != null, "news.PublishBeginUtc != null");

            return new NotificationListItem
            {
                Id = news.NewsId,
                Type = GetType(news.NewsType),
                Name = news.Title,
                Message = news.Preview.IsNotEmpty() ? CleanPreview(news.Preview) : news.Body.Truncate(MaxMessageLength, true),
                Publicated = GetNewsPublicationDate(news),
                Warning = news.NewsType == NewsTypeEnum.Warning ? NotificationWarningListItem.Create(news) : null
            };
        }

        private static DateTime GetNewsPublicationDate(EVDEFEN.News.Base.News news)
        {
            return news.NewsType switch
            {
                NewsTypeEnum.Warning => news.UpdatedUtc,
                _ => news.PublishBeginUtc ?? news.CreatedUtc
            };
        }

        private static NotificationType GetType(NewsTypeEnum newsType)
        {
            // Any news type other than Notification or Warning maps to Unknown.
            return newsType switch
            {
                NewsTypeEnum.Notification => NotificationType.News,
                NewsTypeEnum.Warning => NotificationType.Warning,
                _ => NotificationType.Unknown
            };
        }

        private static string CleanPreview(string preview)
        {
            return preview;
        }
        
        public NotificationListItem()
        {
        }
    }
}
