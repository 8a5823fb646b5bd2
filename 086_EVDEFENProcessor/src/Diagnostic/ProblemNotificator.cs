/*
 * Cleans out old discovered problems and sends notifications for active ones. Each run first
 * deletes stored problems by status and age, then loads active problems and, for each, clears an
 * expired mute. It then sends one notification per notification type unless that type was used
 * within its silence interval. Each sent or empty notification is recorded on the problem, so the
 * next run sees it. The lines collected along the way become the run's result text.
 */
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Processor.Diagnostic
{
	public class ProblemNotificator : SingletonFunctionBase
	{
		private readonly ILogger _logger = Log.ForContext<ProblemNotificator>();

		/// <summary>
		/// The one-hour span and the machine scope are passed to the singleton base along with the
		/// function name.
		/// </summary>
		public ProblemNotificator() : base("ProblemNotificator", SingletonFunctionScopeEnum.Machine, TimeSpan.FromHours(1)) { }

		protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct)
		{
			// Cleanup errors are caught and logged so that notification still runs. A cancellation
			// thrown here is caught too.
			try
			{
				// Each status keeps its own age limit: resolved problems go after 2 days, active
				// after 7, suppressed after 14.
				TimeSpan gap = TimeSpan.FromDays(2);
				var deleted = await DiscoveredProblem.DeleteProblemsAsync(context, problemTypes: null, problemStatuses: [ProblemStatusEnum.Resolved], gap, ct);
				if (deleted.Length > 0)
					_logger.Debug("Deleted {Count} resolved problems from DB older than {Gap}", deleted.Length, gap);

				gap = TimeSpan.FromDays(7);
				deleted = await DiscoveredProblem.DeleteProblemsAsync(context, problemTypes: null, problemStatuses: [ProblemStatusEnum.Active], gap, ct);
				if (deleted.Length > 0)
					_logger.Debug("Deleted {Count} active problems from DB older than {Gap}", deleted.Length, gap);

				gap = TimeSpan.FromDays(14);
				deleted = await DiscoveredProblem.DeleteProblemsAsync(context, problemTypes: null, problemStatuses: [ProblemStatusEnum.Suppressed], gap, ct);
				if (deleted.Length > 0)
					_logger.Debug("Deleted {Count} suppressed problems from DB older than {Gap}", deleted.Length, gap);
			}
			catch (Exception e)
			{
				_logger.Error(e, "Error on deleting old problems");
			}

			// Only active problems are loaded; a time one hour before now is passed as the date
			// argument.
			DiscoveredProblem[] problems = await DiscoveredProblem.GetProblemsAsync(context, null, [ProblemStatusEnum.Active], DateTime.UtcNow.Subtract(TimeSpan.FromHours(1)), null, null, ct);
			if (problems.Length == 0)
			{
				_logger.Verbose("No problems");
				return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, "No problems");
			}

			List<string> result = new List<string>();
			foreach (var problem in problems)
			{
				// A null mute time compares false both here and below, so an unmuted problem
				// passes straight through without a save.
				if (problem.NotificationsMutedUntilUtc > DateTime.UtcNow)
				{
					_logger.Verbose("Problem notifications are muted until {Date} for problem {Problem}", problem.NotificationsMutedUntilUtc, problem.Index);
					continue;
				}

				// A mute that has already run out is cleared and saved, so later runs no longer
				// need to compare it.
				if(problem.NotificationsMutedUntilUtc < DateTime.UtcNow)
				{
					problem.NotificationsMutedUntilUtc = null;
					await problem.SaveWithoutChildrenAsync(context, ct);
				}
				
				IProblemData problemData = problem.GetProblemData();
				// Such problems are skipped after the mute check, so an expired mute is still
				// cleared for them.
				if (problemData.UseSelfNotifications) // Problem instance itself will handle notifications
					continue;

				foreach (NotificationTypeEnum notificationType in Enum.GetValues<NotificationTypeEnum>())
				{
					ct.ThrowIfCancellationRequested();

					// The newest record of this type decides the silence. For example, an email
					// sent 5 hours ago is under the 12-hour interval, so no email is sent.
					NotificationSent? exist = problem.Notifications?.OrderByDescending(x => x.Sent).FirstOrDefault(x => x.Type == notificationType);
					if (exist != null && (DateTime.UtcNow.Subtract(exist.Sent) < SilenceInterval(notificationType)))
						continue;

					string summaryHtml = await problemData.GetProblemSummaryHtml(context, notificationType, ct);
					string descriptionHtml = await problemData.GetProblemDescriptionHtml(context, notificationType, ct);
					// Empty text is still recorded as a notification, so it is reported no more
					// often than a real notification of that type.
					if (string.IsNullOrWhiteSpace(summaryHtml) && string.IsNullOrWhiteSpace(descriptionHtml))
					{
						_logger.Debug("No problem text for problem {Id}", problem.Index);
						result.Add($"No problem text for {problem.ProblemType} Id={problem.ProblemId}");
						await problem.RegisterNotificationAsync(context, new NotificationSent(notificationType, DateTime.UtcNow, string.Empty, "Error:No problem text generated for problem data"), ct);
					}
					else
					{
						// Only Email actually sends and records. Other types only add a result
						// line and register nothing, so they are reported again on every run.
						switch (notificationType)
						{
							case NotificationTypeEnum.Email:
								await SendEmailNotificationAsync(context, problem, summaryHtml, descriptionHtml, ct);
								result.Add($"Email notification for {problem.ProblemType} Id={problem.ProblemId}");
								break;

							default:
								result.Add($"Could not use {notificationType} notification for {problem.ProblemType} Id={problem.ProblemId}");
								break;
						}
					}
				}
			}

			// When every problem was skipped, the result text is empty but still Ok.
			return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, string.Join("\n", result));
		}

		private async Task SendEmailNotificationAsync(DataContext context, DiscoveredProblem problem, string summaryHtml, string descriptionHtml, CancellationToken ct)
		{
			// A null email registers nothing, so no silence starts and the next run tries again.
			var email = DiscoveredProblemNotificationEmail.Send(context, problem, summaryHtml, descriptionHtml);
			if(email != null)
				await problem.RegisterNotificationAsync(context, new NotificationSent(NotificationTypeEnum.Email, email.Created, $"TO:{email.To}|CC:{email.CC}|BCC:{email.BCC}", $"EmailId:{email.Id}|Subject:{email.Subject}"), ct);
		}

		/// <summary>
		/// Silence per notification type: 12 hours for Email and 1 hour for any other type.
		/// </summary>
		private static TimeSpan SilenceInterval(NotificationTypeEnum notificationType)
		{
			return notificationType switch
			{
				NotificationTypeEnum.Email => TimeSpan.FromHours(12),
				_ => TimeSpan.FromHours(1),
			};
		}
	}

}
