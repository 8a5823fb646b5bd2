/*
 * Schedules the next run of a workflow scheme when a repeat step ends it, and builds the step's
 * editor title and validates its settings. OnMakeStepAsync works out one UTC time from a fixed
 * date, or from a delay followed by an optional cron schedule, using the timezone from
 * GetTimezone. It then either postpones the instance or completes it with that time, records
 * history for each case, and always returns null so no later step follows. OnCheckAsync enforces
 * the same rules at edit time and may switch UsePostpone on.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NCrontab.Advanced;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Processor.WF
{
	using DataFabric = BrivoLio;
	/// <summary>
	/// Repeat step.
	/// </summary>
	public class RepeatStep : TerminateStep
	{
		/// <summary>
		/// Method creates new step after the current step.
		/// </summary>
		/// <param name="instance">Scheme instance.</param>
		/// <param name="context">Data context.</param>
		/// <returns>The step after the current.</returns>
		protected override async Task<StepLink?> OnMakeStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
		{
			// Starting point for the calculation; it stays at the current time if neither a delay
			// nor a schedule changes it.
			DateTime nextRunUtc = DateTime.UtcNow;

			// A fixed date takes priority, so RepeatDelay and CronRepeat are ignored whenever
			// OnDate is set.
			if (OnDate != null)
			{
				string timezone = GetTimezone();
				// OnDate holds a wall-clock time in the step's timezone and is converted to UTC
				// here.
				nextRunUtc = ((DateTime)OnDate).TzToUtc(timezone);
			}
			else
			{
				Scheme scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);

				// The delay is only applied when the scheme and its type can be loaded; otherwise
				// nextRunUtc stays at the current time.
				if (RepeatDelay > TimeSpan.Zero && scheme?.SchemeType != null)
				{
					nextRunUtc = await scheme.SchemeType.CalculateNextRunAsync(context, instance, PauseFrom, RepeatDelay, ct);
				}

				if (!string.IsNullOrWhiteSpace(CronRepeat))
				{
					// TryParse returns null for an expression it cannot read, which is handled
					// below instead of throwing.
					CrontabSchedule cron = CrontabSchedule.TryParse(CronRepeat);

					if (cron != null)
					{
						// The cron schedule is applied after the delay, so the delay sets the
						// earliest time the schedule may fire from. For example, with a 30-minute
						// delay and an hourly schedule at minute 0, a step ending at 10:40 local
						// time gets 11:10 from the delay and then 12:00 from cron.
						DateTime fromTimeUtc = nextRunUtc;

						string timezone = GetTimezone();
						// Cron fields describe local time, so the search runs in the schedule's
						// timezone and the result is converted back to UTC.
						DateTime now = fromTimeUtc.UtcToTz(timezone);

						DateTime next = cron.GetNextOccurrence(now);
						nextRunUtc = next.TzToUtc(timezone);

						HistoryItemRepeatStepCronCalculation.Record(context, this, fromTimeUtc, now, timezone, next, nextRunUtc);
					}
					else
					{
						HistoryEvent historyEvent = HistoryItemRepeatStepCronParseFatal.Record(context, this, CronRepeat);
						await instance.FatalAsync(context, Title, "CRON is not parsed", historyEvent).ConfigureAwait(false);
						// The instance has already been ended as fatal, so there is nothing to
						// schedule.
						return null;
					}
				}
			}

			// Every fixed-date repeat takes this branch, so the past-time check below applies only
			// to delay and cron repeats.
			if (UsePostpone || OnDate != null)
			{
				// MaximumPostpone travels with the request as the limit on repeating, together
				// with the last session id when there is one.
				PostponeRequestData postponeData = new(Title, nextRunUtc, MaximumPostpone, context.LastGdsSessionDescriptor?.SessionId);
				HistoryEvent? historyEvent = HistoryItemRepeatStepPostpone.Record(context, this, instance, nextRunUtc);
				await instance.PostponeAsync(context, historyEvent, postponeData).ConfigureAwait(false);
			}
			else
			{
                // Completing with a time that has already passed would not schedule a future run,
                // so the instance is ended as fatal instead.
                if (nextRunUtc <= DateTime.UtcNow)
                {
                    HistoryEvent? historyEvent = HistoryItemRepeatStepNextInPast.Record(context, this, nextRunUtc);
					await instance.FatalAsync(context, Title, "NextRun time in past", historyEvent);
                    return null;
                }

				await instance.CompleteAsync(context, Title, nextRunUtc).ConfigureAwait(false);
			}
			// Runs after both postpone and complete, clearing the processing id before returning.
			instance.SetProcessingId(null);

			// Nothing more to do.
			// If going to wait, as a result the right terminator is in each branch.
			return null;
		}

		/// <summary>
		/// Returns CronTimezone, or the global back-office timezone when it is empty or whitespace;
		/// every timezone conversion in this class goes through it.
		/// </summary>
		string GetTimezone()
		{
			string timezone = CronTimezone;

			if (string.IsNullOrWhiteSpace(timezone))
				timezone = DataFabric.Settings.GlobalSettings.BackofficeTimezoneId;
			return timezone;
		}

		/// <summary>
		/// Create a title for this step.
		/// </summary>
		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			// A step with no date, schedule or delay gets the localized default title.
			if (string.IsNullOrWhiteSpace(CronRepeat) && RepeatDelay <= TimeSpan.Zero && OnDate == null)
				Title = GlobalStrings.RepeatStep_Title;
			else
			{

				StringBuilder title = new StringBuilder();
				if (OnDate != null)
				{
					title.Append("Repeat at ")
						.Append(((DateTime)OnDate).ToSmartString(CultureInfo.InvariantCulture));
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(CronRepeat))
						title.Append("Repeat on schedule");

					if (RepeatDelay > TimeSpan.Zero)
					{
						// A non-empty builder here means a schedule phrase was already written, so
						// the delay is worded as an addition to it.
						if (title.Length > 0)
							title.Append(" calculated with additional delay of ");
						else
						{
							title.Append("Repeat ");
						}

						// For any PauseFrom other than Current, the delay is followed by the
						// PauseFrom text; for Current it is worded as "after" the delay.
						if (PauseFrom != PauseFromEnum.Current)
						{
							title.Append(RepeatDelay.ToHumanString(CultureInfo.InvariantCulture))
								.Append(' ')
								.Append(PauseFrom.ToHumanString());
						}
						else
						{
							title.Append(" after ")
								.Append(RepeatDelay.ToHumanString(CultureInfo.InvariantCulture));
						}
					}
				}

				if (UsePostpone)
					title.Append(". Repeats are limited to ").Append(MaximumPostpone.ToHumanString());

				// The pieces carry their own leading and trailing spaces, such as "Repeat "
				// followed by " after ", so the joined text is passed through NormalizeSpaces.
				Title = title.ToString().NormalizeSpaces();
			}
		}

		/// <summary>
		/// Step has properties.
		/// </summary>
		public override bool HasProperties => true;

		/// <summary>
		/// Description of the step. Intended as help.
		/// </summary>
		public override string Description => "Repeat the scheme. This step is used if the process requires repetition rather than final completion.";

		/// <summary>
		/// Delay duration.
		/// </summary>
		[DataMember(Name = "RepeatDelay", IsRequired = false)]
		[Display(Name = "Choose repeat interval")]
		public TimeSpan RepeatDelay { get; set; }

		/// <summary>
		/// Схема повтора
		/// </summary>
		[DataMember(Name = nameof(CronRepeat), IsRequired = false)]
		[Display(Name = "Choose repeat schedule")]
		public string CronRepeat { get; set; }


		/// <summary>
		/// Use postpone for repeat
		/// </summary>
		[DataMember(Name = "UsePostpone", IsRequired = false)]
		[Display(Name = "Use limited time for repeats")]
		public bool UsePostpone { get; set; }

		/// <summary>
		/// Повторить в определенную дату
		/// </summary>
		[DataMember(Name = "OnDate", IsRequired = false)]
		[Display(Name = "Delay until")]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public DateTime? OnDate { get; set; }

		/// <summary>
		/// GUI :: Порядок отображения в ToolBox
		/// </summary>
		[DataMember(Name = "order")]
		public override int ToolboxOrder => 3;

		/// <summary>
		/// Временная зона для CronRepeat
		/// </summary>
		[DataMember(Name = nameof(CronTimezone), IsRequired = false)]
		[Display(Name = "Choose timezone for schedule")]
		public string CronTimezone { get; set; } = GlobalSettings.BackofficeTimezoneId;

		/// <summary>
		/// Maximum repeat time. Then this time elapsed the repeat stop.
		/// </summary>
		[DataMember(Name = "MaximumPostpone", IsRequired = false)]
		[Display(Name = "Limit interval for repeats")]
		public TimeSpan MaximumPostpone { get; set; } = TimeSpan.FromHours(2);

		/// <summary>
		/// Откуда расчитывать паузу
		/// </summary>
		[DataMember(Name = "PauseFrom", IsRequired = false)]
		[Display(Name = "Delay from")]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public PauseFromEnum PauseFrom { get; set; } = PauseFromEnum.Current;

		/// <summary>
		/// Check the step settings for errors.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			if (!string.IsNullOrWhiteSpace(CronTimezone))
			{
				try
				{
					DateTime t = DateTime.UtcNow.UtcToTz(CronTimezone);
					// A conversion that ends at DateTime.MinValue or DateTime.MaxValue is treated
					// as an unreadable timezone, just like one that throws.
					if ((t == DateTime.MaxValue) || (t == DateTime.MinValue))
					{
						Error.AddError("Cannot parse Time zone: '" + CronTimezone + "'\nUse empty for default (Backoffice Time zone)");
					}
				}
				catch (Exception ex)
				{
					_logger.Error(ex, "OnCheckAsync");
					Error.AddError($"Cannot parse Time zone: '{CronTimezone}'\n Error message: {ex.Message}\nUse empty for default (Backoffice Time zone)");
				}
			}
			if (OnDate != null)
			{
				string timezone = GetTimezone();
				// Uses the same timezone as the run, so a date flagged here as past would also be
				// past when the step runs.
				if (((DateTime)OnDate).TzToUtc(timezone) < DateTime.UtcNow)
					Error.AddError("Selected date in past.");
				else if (!UsePostpone)
				{
					// Changes the step's own settings during the check, so a fixed date always
					// reaches the postpone branch of OnMakeStepAsync.
					UsePostpone = true;
					Error.AddWarning("Using of fixed date required use of postpone method. Automatically corrected.");
				}
			}
			else if (string.IsNullOrWhiteSpace(CronRepeat) && RepeatDelay <= TimeSpan.Zero)
				Error.AddError("You must set a repeat interval or schedule.");

			if (!string.IsNullOrWhiteSpace(CronRepeat))
			{
				try
				{
					// Checks the same parse that OnMakeStepAsync treats as fatal, catching the
					// problem before the scheme runs.
					CrontabSchedule cron = CrontabSchedule.TryParse(CronRepeat);

                    if (cron == null)
                        Error.AddError("Cannot parse schedule (cron) expression: '" + CronRepeat + "'");
                }
				catch (NCrontab.Advanced.Exceptions.CrontabException ex)
				{
					_logger.Error(ex, "OnCheckAsync");
					Error.AddError("Cannot parse schedule (cron) expression: '" + CronRepeat + "'.\n" + ex.Message);
				}
				catch (Exception ex)
				{
					_logger.Error(ex, "OnCheckAsync");
					Error.AddError("Cannot parse schedule (cron) expression: '" + CronRepeat + "'");
				}
			}
		}
	}
}
