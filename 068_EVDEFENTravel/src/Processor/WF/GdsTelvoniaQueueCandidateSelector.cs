/*
 * A scheme candidate source that reads reservations from GDS queues over a Telvonia connection.
 * Settings name the PCC, queue numbers, category and date range. `GetQueuePcc` resolves the
 * office, either the configured PCC or the scheme's operational PCC, and the session, check,
 * compatibility and error-queue logic all share it. `OnOpenSessionAsync` opens a queue session for
 * that office. `OnCheckAsync` validates the PCC, queue parameters, error-queue overlap and
 * schedule limits. `OnCheckCompatibilityAsync` rejects other queue sources in the scheme that read
 * the same queues, and `IsProcessQueue` tests whether a given queue, category and date fall inside
 * this source's settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;
using EVDEFEN.Travel.Processor.Queues;

namespace EVDEFEN.Travel.Processor.WF
{
	public class GdsTelvoniaQueueCandidateSelector : CandidateSelector
	{
		[Similar, DataMember]
		[Display(Name = "PCC")]
		public string PCC { get; set; }

		[Similar, DataMember]
		[Display(Name = "Telvonia connection ID")]
		public string TelvoniaConnectionID { get; set; }

		[Similar, DataMember]
		[Display(Name = "Use operational PCC")]
		public bool UseOperationalPcc { get; set; }

		[Similar, DataMember]
		[Display(Name = "Queue number(s)")]
		public string QueueNumbers { get; set; }

		[Similar, DataMember]
		[Display(Name = "Queue category")]
		public string CategoryId { get; set; }

		[Similar, DataMember]
		[Display(Name = "Queue date range")]
		public string DateRange { get; set; }

		[Similar, DataMember]
		[Display(Name = "Pick up inactive reservations from the queue(s) for processing")]
		public bool PickUpInactivePnrs { get; set; }
		/// <summary>
		/// Global Telvonia setting that, when on, makes PickUpInactivePnrs a configuration error in
		/// OnCheckAsync.
		/// </summary>
		public bool PickUpInactivePnrsGlobalyDisabled => TelvoniaSettings.TelvoniaQueuesActiveOnly;

		[Similar, DataMember]
		[Display(Name = "Remove PNR from the queue")]
		public bool RemoveFromQueue { get; set; }

		[Similar, DataMember]
		[Display(Name = "Force processing on every queue check")]
		public bool ForceProcessAllPnrs { get; set; }

		public GdsTelvoniaQueueCandidateSelector()
		{
			// By default the source polls every ten minutes and removes reservations from the
			// queue. That removal setting lets `OnCheckAsync` return before its schedule limits.
			Crontab = "*/10 * * * *";
			RemoveFromQueue = true;
			ForceProcessAllPnrs = false;
			UseForcedStart = true;

			UseOperationalPcc = false;
		}

		public override bool ConfidentInExistence => true;

		/// <summary>
		/// TelvoniaConnectionID, RemoveFromQueue and ForceProcessAllPnrs do not take part in this
		/// comparison, so selectors that differ only in those count as similar.
		/// </summary>
		public override bool IsSimilar(object otherItem)
		{
			if (otherItem is not GdsTelvoniaQueueCandidateSelector x) return false;
			return base.IsSimilar(otherItem)
				&& PCC == x.PCC
				&& UseOperationalPcc == x.UseOperationalPcc
				&& QueueNumbers == x.QueueNumbers
				&& CategoryId == x.CategoryId
				&& DateRange == x.DateRange
				&& PickUpInactivePnrs == x.PickUpInactivePnrs
				;
		}

		/// <summary>
		/// Lets code in the same assembly set `GdsOffice` directly instead of resolving it from a
		/// scheme.
		/// </summary>
		internal void SetGdsOffice(string pcc)
		{
			GdsOffice = pcc;
		}

		protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			// Forced start is recomputed from the two flags on every open, replacing the
			// constructor's default.
			UseForcedStart = RemoveFromQueue || ForceProcessAllPnrs;

			var selectorSession = new GdsTelvoniaQueueCandidateSelectorSession(this, context);
			GdsOffice = GetQueuePcc(scheme);

			GdsEnum gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			// If opening fails, the session is disposed and the exception rethrown, so no
			// half-opened session is returned.
			try
			{
				await selectorSession.OpenAsync(gds, GdsOffice, ct)
					.ConfigureAwait(false);
			}
			catch
			{
				selectorSession.Dispose();
				throw;
			}
			// On cancellation the method returns null rather than throwing. `Gds` is assigned only
			// after a successful open.
			if (ct.IsCancellationRequested)
			{
				selectorSession.Dispose();
				return null;
			}
			Gds = gds;

			return selectorSession;
		}

		public override bool DoesNeedRun(DataContext context, Scheme scheme, SchemeInstance instance)
		{
			// Forced processing always runs. Otherwise a run is needed only when reservations are
			// removed from the queue and the GDS is not in global dry-run mode.
			if (ForceProcessAllPnrs)
				return true;

			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			return RemoveFromQueue && !GdsActionStepBase.IsGlobalDryRun(gds);
		}

		public override Type ItemType => typeof(GdsTelvoniaQueueCandidateSelector);

		public override string DisplayName
		{
			get
			{
				// The parse results only choose between singular and plural and decide whether a
				// category is shown. For example, PCC "ABC" and QueueNumbers parsing to two
				// entries give "GDS queues " + QueueNumbers, then ":" + CategoryId if it parses,
				// then "@ABC".
				var queueNumberList = RangeNumbers.Parse(QueueNumbers, out _);
				var categoryList = RangeNumbers.Parse(CategoryId, out _);

				var sb = new StringBuilder();
				if ((queueNumberList?.Length > 1)
					|| (queueNumberList?.Any(x => x.IsRange) == true))
					sb.Append($"GDS queues ");
				else
					sb.Append($"GDS queue ");
				if (QueueNumbers != null)
					sb.Append(QueueNumbers);

				if (categoryList?.Length > 0)
					sb.AppendFormat(":{0}", CategoryId);

				if (UseOperationalPcc || !string.IsNullOrWhiteSpace(PCC))
				{
					var officePcc = PCC;
					if (UseOperationalPcc)
					{
						// The operational flag wins over any typed PCC in the label.
						officePcc = "Operational";
					}
					sb.AppendFormat("@{0}", officePcc);
				}

				return sb.ToString();
			}
		}

		protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			var checkError = await base.OnCheckAsync(context, scheme, ct).ConfigureAwait(false);

			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);

			// The resolved PCC may hold several comma-separated offices, and each is checked
			// below.
			var schemePcc = GetQueuePcc(scheme);

			// A PCC is needed unless the scheme's operational PCC is used.
			if (!UseOperationalPcc && string.IsNullOrWhiteSpace(PCC))
			{
				checkError.AddError($"It is necessary to specify the PCC");
			}

			// This allows us more than one PCC in the queue
			string[] pccStrings = schemePcc?.Split(',',StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
				?? Array.Empty<string>();
			// Check errors of all PCC's
			foreach (string pcc in pccStrings)
			{
				// Each office is checked separately. Only results that carry errors or warnings
				// are attached.
				var err = await GdsQueueDescriptor.CheckReadQueueParametersAsync(context,
					gds, pcc, QueueNumbers, CategoryId, DateRange, ct).ConfigureAwait(false);
				if (err.HasErrors || err.HasWarnings)
					checkError.AddInnerError(err);
			}

			// Rejects a source whose queues include the scheme's error queue in the same office,
			// or in any office if `ErrorOfficeId` is blank. The office comparison ignores case and
			// uses the whole resolved PCC string. Passing null as the date range means dates are
			// not considered.
			if (scheme.SchemeType is GdsSchemeType sch
				&& sch.ErrorQueueNumber != null)
			{
				string miminePcc = GetQueuePcc(scheme);
				if ((string.IsNullOrWhiteSpace(sch.ErrorOfficeId)
					|| string.Equals(sch.ErrorOfficeId, miminePcc, StringComparison.OrdinalIgnoreCase))
					&& IsProcessQueue(sch.ErrorQueueNumber.Value, sch.ErrorCategoryId, null))
				{
					checkError.AddError(string.IsNullOrWhiteSpace(sch.ErrorCategoryId)
						? $"Source \"{DisplayName}\" handles the scheme error queue {sch.ErrorQueueNumber}"
						: $"Source \"{DisplayName}\" handles the scheme error queue {sch.ErrorQueueNumber}/{sch.ErrorCategoryId}");
				}
			}

			// Removing reservations from the queue lifts every restriction below.
			if (RemoveFromQueue)
				return checkError;

			if (ForceProcessAllPnrs)
			{
				// Without removal, forced processing is limited to at most 30 runs in the next 30
				// days. A ten-minute schedule yields thousands of runs and fails, while a
				// once-a-day schedule yields about 30 and passes.
				var cron = GetCrontabSchedule();
				if (cron != null)
				{
					var baseTime = DateTime.UtcNow;
					var endTime = baseTime.AddDays(30);
					var occurences = cron.GetNextOccurrences(baseTime, endTime).ToArray();
					if (occurences.Length > 30)
						checkError.AddError("If you force the processing of all PNRs without deleting them, you cannot start processing more than once every 24 hours.");
				}

				// Each offending Pause or Repeat step gets its own inner error, keyed by that
				// step's id and title.
				var prohibited = scheme.Steps.Where(x => x is PauseStep)
					.ToArray();
				if (prohibited.Length > 0)
				{
					foreach (var step in prohibited)
					{
						var stepError = new CheckError(step.Id, step.Title);
						stepError.AddError("\"Pause\" step cannot be used when PNR is not being removed from the queue and the forced processing is enabled.");
						checkError.AddInnerError(stepError);
					}
				}
				prohibited = scheme.Steps.Where(x => x is RepeatStep)
					.ToArray();
				if (prohibited.Length > 0)
				{
					foreach (var step in prohibited)
					{
						var stepError = new CheckError(step.Id, step.Title);
						stepError.AddError("\"Repeat\" step cannot be used when PNR is not being removed from the queue and the forced processing is enabled.");
						checkError.AddInnerError(stepError);
					}
				}
			}
			else
			{
				// Without forcing, a ten-minute schedule gives several runs within the hour and is
				// rejected.
				var cron = GetCrontabSchedule();
				if (cron != null)
				{
					var baseTime = DateTime.UtcNow;
					var endTime = baseTime.AddMinutes(60);
					var occurences = cron.GetNextOccurrences(baseTime, endTime).ToArray();
					// More than one run in the next 60 minutes means the schedule fires more often
					// than once an hour.
					if (occurences.Length > 1)
						checkError.AddError("If PNR is not removed from the queue, the frequency of the queue check interval may not be less than 1 hour.");
				}
			}

			// This check is reached only when reservations are not removed from the queue.
			if (PickUpInactivePnrs && TelvoniaSettings.TelvoniaQueuesActiveOnly)
				checkError.AddError("The option 'Pick up inactive reservations from the queue(s) for processing' is selected, but processing of such reservations is disabled in Telvonia global settings.");

			return checkError;
		}

		private string GetQueuePcc(Scheme scheme)
		{
			// Falls back to the configured PCC when the operational flag is off or the scheme type
			// is none of the three GDS types. The result may be null or blank.
			string miminePcc = PCC;
			if (UseOperationalPcc && scheme.SchemeType is GdsSchemeType gdsSchemeType)
			{
				miminePcc = gdsSchemeType.OperationalPcc;
			}
			else if (UseOperationalPcc && scheme.SchemeType is GdsTktSchemeType gdsTktSchemeType)
			{
				miminePcc = gdsTktSchemeType.OperationalPcc;
			}
			else if (UseOperationalPcc && scheme.SchemeType is GdsEmdSchemeType gdsEmdSchemeType)
			{
				miminePcc = gdsEmdSchemeType.OperationalPcc;
			}
			return miminePcc;
		}

		protected override async Task<CheckError> OnCheckCompatibilityAsync(DataContext context, Scheme scheme, IEnumerable<CandidateSelector> others, CancellationToken ct)
		{
			var checkError = await base.OnCheckCompatibilityAsync(context, scheme, others, ct)
				.ConfigureAwait(false);

			// check queue numbers and categories
			var otherQueueSelectors = others.OfType<GdsTelvoniaQueueCandidateSelector>().ToArray();
			if (otherQueueSelectors.Length == 0)
				return checkError;

			var miminePcc = GetQueuePcc(scheme);
			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);

			// The settings are expanded into concrete queue descriptors, and a null result counts
			// as no queues.
			var mineProcessQueues = await GdsQueueDescriptor.GetProcessingQueuesAsync(context,
				gds, miminePcc, QueueNumbers, CategoryId, DateRange, ct).ConfigureAwait(false)
				?? Array.Empty<GdsQueueDescriptor>();
			if (mineProcessQueues.Length == 0)
				return checkError;

			foreach (var queueSelector in otherQueueSelectors)
			{
				var pcc = queueSelector.GetQueuePcc(scheme);
				if (pcc != miminePcc)
					continue;

				var otherProcessQueues = await GdsQueueDescriptor.GetProcessingQueuesAsync(context,
					gds, miminePcc, queueSelector.QueueNumbers, queueSelector.CategoryId, queueSelector.DateRange,
					ct).ConfigureAwait(false)
					?? Array.Empty<GdsQueueDescriptor>();
				if (otherProcessQueues.Length == 0)
					continue;

				// Overlap uses `SameQueueComparer` and is deduplicated, and each shared queue is
				// listed on its own line in the error.
				var intersections = otherProcessQueues.Where(y =>
					mineProcessQueues.Any(x => GdsQueueDescriptor.SameQueueComparer.Equals(x, y)))
					.Distinct(GdsQueueDescriptor.SameQueueComparer)
					.ToArray();

				if (intersections.Length > 0)
				{
					checkError.AddError($"Source \"{queueSelector.DisplayName}\" handles the same queues:" +
						"\n\t" + string.Join("\n\t", intersections.Select(x => x.ToString())));
				}
			}

			return checkError;
		}

		/// <summary>
		/// The queue number must fall inside a parsed range of `QueueNumbers`. The category and
		/// date are tested only when both the argument and this source's setting are present, the
		/// setting contains no '{', and the argument parses as an integer. For example, queue
		/// ranges 10–20 with categories 1–2 give false for queue 15, category "3", but true for
		/// queue 15, category "x".
		/// </summary>
		public bool IsProcessQueue(int queueNumber, string categoryId, string dateRange)
		{
			var queueNumberList = RangeNumbers.Parse(QueueNumbers, out _);
			if (!queueNumberList.Any(x => x.From <= queueNumber && queueNumber <= x.To))
				return false;
			// categories and date ranges are optionaly
			if (!string.IsNullOrWhiteSpace(categoryId))
			{
				if (!string.IsNullOrWhiteSpace(CategoryId) && CategoryId.All(x => x != '{'))
				{
					var categoryList = RangeNumbers.Parse(CategoryId, out _);
					if (int.TryParse(categoryId, out var categoryNo)
						&& (!categoryList.Any(x => x.From <= categoryNo && categoryNo <= x.To)))
						return false;
				}
			}

			if (!string.IsNullOrWhiteSpace(dateRange))
			{
				if (!string.IsNullOrWhiteSpace(DateRange) && DateRange.All(x => x != '{'))
				{
					var dateRangeList = RangeNumbers.Parse(DateRange, out _);
					if (int.TryParse(dateRange, out var dateRangeNo)
						&& !dateRangeList.Any(x => x.From <= dateRangeNo && dateRangeNo <= x.To))
						return false;
				}
			}

			return true;
		}
	}
}
