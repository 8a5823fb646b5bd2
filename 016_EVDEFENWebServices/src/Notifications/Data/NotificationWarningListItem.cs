/*
 * Holds the lifecycle dates of a warning news item for its feed row. A warning counts as resolved
 * exactly when it has a resolution time, and Create takes the detection time from the creation
 * time.
 */
using System;
using BrivoLio.Diagnostic;
using EVDEFEN.News.Base;

// ReSharper disable CheckNamespace

namespace EVDEFEN.Web.Services.Notifications.Data
{
    /// <summary>
    /// Warning notification.
    /// </summary>
    public class NotificationWarningListItem
    {
        private NotificationWarningListItem()
        {
        }

        public string Id { get; set; } = null!;

        public DateTime Detected { get; set; }

        public DateTime? Resolved { get; set; }

        public bool IsResolved => Resolved.HasValue;

        public static NotificationWarningListItem Create(EVDEFEN.News.Base.News news)
        {
            return new NotificationWarningListItem
            {
                Id = news.Id,
                Detected = news.CreatedUtc,
                Resolved = news.ResolvedUtc
            };
        }
    }
}
