/*
 * Periodic job that prunes old discovered problems and sends notifications for the remaining
 * active ones. Each run first deletes problems by status and age, then loads the active problems
 * and walks each one through the notification types. It skips problems that are muted or handle
 * their own notifications, and skips any type whose last notification is still inside that type's
 * silence interval. Every attempt or failure is recorded on the problem through
 * RegisterNotificationAsync, which the next run reads back to decide on silence. The run result
 * joins one text line per handled problem and type.
 */
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.SocialNotifications;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Processor.Diagnostic
{
    public class ProblemNotificator : SingletonFunctionBase
    {
        private readonly ILogger _logger = Log.ForContext<ProblemNotificator>();

        /// <summary>
        /// The base receives the job name, Device scope and a one-hour TimeSpan.
        /// </summary>
        public ProblemNotificator() : base("ProblemNotificator", SingletonFunctionScopeEnum.Device, TimeSpan.FromHours(1)) { }

        protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct)
        {
            // Deleting old problems
            try
            {
                // Each status has its own age limit: Resolved 2 days, Active 7 days, Suppressed 14
                // days.
                TimeSpan gap = TimeSpan.FromDays(2);
                DiscoveredProblem[] deleted = await DiscoveredProblem.DeleteProblemsAsync(context, null, new[] { ProblemStatusEnum.Resolved }, gap, ct);
                if (deleted.Length > 0) _logger.Debug("Deleted {Count} resolved problems from DB older than {Gap}", deleted.Length, gap);

                gap = TimeSpan.FromDays(7);
                deleted = await DiscoveredProblem.DeleteProblemsAsync(context, null, new[] { ProblemStatusEnum.Active }, gap, ct);
                if (deleted.Length > 0) _logger.Debug("Deleted {Count} active problems from DB older than {Gap}", deleted.Length, gap);

                gap = TimeSpan.FromDays(14);
                deleted = await DiscoveredProblem.DeleteProblemsAsync(context, null, new[] { ProblemStatusEnum.Suppressed }, gap, ct);
                if (deleted.Length > 0) _logger.Debug("Deleted {Count} suppressed problems from DB older than {Gap}", deleted.Length, gap);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Error on deleting old problems");
            }

            // Only Active problems are fetched, with a cutoff one hour before now; an empty result
            // ends the run with an Ok result.
            DiscoveredProblem[] problems = await DiscoveredProblem.GetProblemsAsync(context, null, new[] { ProblemStatusEnum.Active }, DateTime.UtcNow.Subtract(TimeSpan.FromHours(1)), null, null, ct);
            if (problems.Length == 0)
            {
                _logger.Verbose("No problems");
                return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, "No problems", null);
            }

            var result = new List<string>();

            foreach (DiscoveredProblem problem in problems)
            {
                // A mute time still in the future skips the problem entirely for this run.
                if (problem.NotificationsMutedUntilUtc.HasValue && problem.NotificationsMutedUntilUtc.Value > DateTime.UtcNow)
                {
                    _logger.Verbose("Problem notifications are muted until {Date} for problem {Problem}", problem.NotificationsMutedUntilUtc, problem.Index);
                    continue;
                }

                // An expired mute is cleared and saved at once. A mute equal to the current
                // instant matches neither check, so the problem goes on with its mute value kept.
                if (problem.NotificationsMutedUntilUtc.HasValue && problem.NotificationsMutedUntilUtc.Value < DateTime.UtcNow)
                {
                    problem.NotificationsMutedUntilUtc = null;
                    await problem.SaveWithoutChildrenAsync(context, ct);
                }
              
                IProblemData problemData = problem.GetProblemData();
                // Problems whose data sends its own notifications are left out of this loop.
                if (problemData.UseSelfNotifications)
                {
                    continue;
                }

                // Cancellation is checked once per notification type, so a cancelled run stops
                // between types rather than in the middle of a send.
                foreach (NotificationTypeEnum notificationType in Enum.GetValues<NotificationTypeEnum>())
                {
                    ct.ThrowIfCancellationRequested();

                    // Ordering by Sent descending and then filtering by type yields the most
                    // recent notification of this type; Notifications being null leaves exist
                    // null.
                    NotificationSent? exist = problem.Notifications?.OrderByDescending(x => x.Sent).FirstOrDefault(x => x.Type == notificationType);
                    // Last notification exist && Last notification wasn't long ago
                    if (exist != null && DateTime.UtcNow.Subtract(exist.Sent) < SilenceInterval(notificationType))
                    {
                        continue;
                    }

                    string summaryHtml = await problemData.GetProblemSummaryHtml(context, notificationType, ct);
                    string descriptionHtml = await problemData.GetProblemDescriptionHtml(context, notificationType, ct);
                    // The failure is recorded as a notification of this type, so its silence
                    // interval stops this problem from being retried on every run.
                    if (string.IsNullOrWhiteSpace(summaryHtml) && string.IsNullOrWhiteSpace(descriptionHtml))
                    {
                        _logger.Debug("No problem text for problem {Id}", problem.Index);
                        result.Add($"No problem text for {problem.ProblemType} Id={problem.ProblemId}");
                        await problem.RegisterNotificationAsync(context, new NotificationSent(notificationType, DateTime.UtcNow, string.Empty, $"Error:No problem text generated for problem data"), ct);
                        continue;
                    }

                    // Only Email has a sender. Any other type just adds a result line and
                    // registers nothing, so the same line is produced again on every run.
                    switch (notificationType)
                    {
                        case NotificationTypeEnum.Email:
                            await SendEmailNotificationAsync(context, problem, summaryHtml, descriptionHtml, ct);
                            result.Add($"Email notification for {problem.ProblemType} Id={problem.ProblemId}");
                            break;
                        default:
                        {
                            result.Add($"Could not use {notificationType} notification for {problem.ProblemType} Id={problem.ProblemId}");
                            break;
                        }
                    }
                }
            }

            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, string.Join("\n", result), null);
        }

        /// <summary>
        /// When Send returns null nothing is registered, so the silence check finds no recent Email
        /// record and the next run tries again; otherwise the record keeps the creation time,
        /// recipients, email id and subject.
        /// </summary>
        private async Task SendEmailNotificationAsync(DataContext context, DiscoveredProblem problem, string summaryHtml, string descriptionHtml, CancellationToken ct)
        {
            var email = DiscoveredProblemNotificationEmail.Send(context, problem, summaryHtml, descriptionHtml);
            if (email != null)
                await problem.RegisterNotificationAsync(context, new NotificationSent(NotificationTypeEnum.Email, email.Created, $"TO:{email.To}|CC:{email.CC}|BCC:{email.BCC}", $"EmailId:{email.Id}|Subject:{email.Subject}"), ct);
        }

        /// <summary>
        /// An email sent 11 hours ago suppresses a new one (under 12 hours), while one sent 13
        /// hours ago allows another; other types use one hour.
        /// </summary>
        private static TimeSpan SilenceInterval(NotificationTypeEnum notificationType)
        {
            switch (notificationType)
            {
                case NotificationTypeEnum.Email:
                {
                    return TimeSpan.FromHours(12);
                }
                default:
                {
                    return TimeSpan.FromHours(1);
                }
            }
        }
    }
}
