/*
 * Captures the fields of a discovered problem that a problem row in the feed shows, including its
 * commands and mute state. The constructor is protected, so instances come only from Create or
 * from the derived detailed view.
 */
using System;
using BrivoLio.Diagnostic;
using EVDEFEN.Web.Services.Notifications.Extensions;

// ReSharper disable CheckNamespace

namespace EVDEFEN.Web.Services.Notifications.Data
{
    public class NotificationProblemListItem
    {
        protected NotificationProblemListItem()
        {
        }

        public string Id { get; set; } = null!;

        public DateTime Detected { get; set; }

        public DateTime Updated { get; set; }

        public ProblemTypeEnum ProblemType { get; set; }

        public ProblemStatusEnum ProblemStatus { get; set; }

        public int FailCount { get; set; }

        public DateTime? NotificationsMutedUntil { get; set; }

        public string Note { get; set; } = null!;

        public IProblemCommand[] Commands { get; set; } = null!;

        public static NotificationProblemListItem Create(DiscoveredProblem problem)
        {
            // A mute time is kept only while it is still in the future: a problem muted until
            // 10:00 and read at 10:05 UTC shows null. Commands come from GetCommands, which
            // returns an empty array rather than null.
            return new NotificationProblemListItem
            {
                Id = problem.Id,
                Detected = problem.Detected,
                Updated = problem.Updated,
                ProblemType = problem.ProblemType,
                ProblemStatus = problem.ProblemStatus,
                FailCount = problem.FailCount,
                NotificationsMutedUntil = DateTime.UtcNow < problem.NotificationsMutedUntilUtc ? problem.NotificationsMutedUntilUtc : null,
                Note = problem.Note,
                Commands = problem.GetCommands()
            };
        }
    }
}
