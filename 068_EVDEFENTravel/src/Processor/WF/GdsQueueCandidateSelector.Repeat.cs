/*
 * Configures a workflow candidate source that reads GDS queues, addressed by office ID, queue
 * numbers, category and date range. Before a run, OnRunStartAsync refuses banned, unknown or
 * auto-created offices, and OnOpenSessionAsync opens a queue session against the resolved office
 * and stores the office and GDS on the selector. OnCheckAsync and OnCheckCompatibilityAsync
 * validate the setup: that the office exists, the queue parameters, overlap with the scheme's
 * error queue or with other queue selectors, and schedule limits when PNRs stay on the queue.
 * GetQueuePcc decides which office ID every step uses, and IsProcessQueue matches a queue against
 * the configured ranges.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text;
using NCrontab.Advanced;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Processor.WF
{
	public class GdsQueueCandidateSelector : CandidateSelector
	{
		public GdsQueueCandidateSelector()
		{
			// The default fires every tenth minute, which passes OnCheckAsync only while
			// RemoveFromQueue stays true; with it false, both schedule checks reject a schedule
			// this frequent.
			Crontab = @"*/10 * * * *";

			RemoveFromQueue = true;
			ForceProcessAllPnrs = false;
			// OnOpenSessionAsync overwrites this with RemoveFromQueue || ForceProcessAllPnrs.
			UseForcedStart = true;
			UseOperationalPcc = false;
		}

	
		[Similar]
		[DataMember]
		[Display(Name = "Office ID(PCC)")]
		public string PCC { get; set; }

		[Similar]
		[DataMember]
		[Display(Name = "Use operational Office ID(PCC)")]
		public bool UseOperationalPcc { get; set; }

		/// <summary>
		/// Legacy storage: _queueNumber of -1 means no single queue number is pending migration
		/// into _queueNumbers.
		/// </summary>
		private string _queueNumbers = null;
		private int _queueNumber = -1;
		/// <summary>
		/// Obsolete. Use <see cref="QueueNumbers"/>.
		/// </summary>
		[Obsolete]
		[DataMember]
		[Display(Name = "Queue number")]
		public int QueueNumber
		{
			get => _queueNumber;
			set
			{
				// A non-negative legacy number is moved into the list only while no list is
				// stored. For example, setting 7 on a fresh instance makes QueueNumbers "7" and
				// QueueNumber read back as -1. If a list already exists, the value is only kept
				// here.
				if (value >= 0
					&& _queueNumbers == null)
				{
					_queueNumbers = value.ToString();
					_queueNumber = -1;
				}
				else
				{
					_queueNumber = value;
				}
			}
		}

		[Similar]
		[DataMember]
		[Display(Name = "Queue number(s)")]
		public string QueueNumbers
		{
			get
			{
				// Performs the same migration lazily on read. It returns "" instead of null, so
				// callers never see a null list.
				if (_queueNumbers == null && _queueNumber >= 0)
				{
					_queueNumbers = _queueNumber.ToString();
					_queueNumber = -1;
				}
				return _queueNumbers ?? "";
			}
			set => _queueNumbers = value;
		}

		[Similar]
		[DataMember]
		[Display(Name = "Queue category")]
		public string CategoryId { get; set; }

		[Similar]
		[DataMember]
		[Display(Name = "Queue date range")]
		public string DateRange { get; set; }

		[Similar]
		[DataMember]
		[Display(Name = "Remove PNR from the queue")]
		public bool RemoveFromQueue
		{
			get;
			set;
		}

		[Similar]
		[DataMember]
		[Display(Name = "Force processing on every queue check")]
		public bool ForceProcessAllPnrs
		{
			get;
			set;
		}

		public override bool ConfidentInExistence => true;

		public override bool IsSimilar(object otherItem)
		{
			var other = otherItem as GdsQueueCandidateSelector;
			// Only the base item and the queue-addressing properties are compared; RemoveFromQueue
			// and ForceProcessAllPnrs do not affect similarity.
			return base.IsSimilar(otherItem)
				&& PCC == other?.PCC
				&& UseOperationalPcc == other?.UseOperationalPcc
				&& QueueNumber == other.QueueNumber
				&& QueueNumbers == other.QueueNumbers
				&& CategoryId == other.CategoryId
				&& DateRange == other.DateRange;
		}

		protected override async Task<IStartError> OnRunStartAsync(DataContext context, Scheme scheme,
			CandidateSelectorData runtime, CancellationToken ct)
		{
			using var agencySession = new GdsQueueCandidateSelectorSession(this, context);

			GdsEnum gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			string officeId = GetQueuePcc(scheme);

			// A ban passes its end time as NextRunForced. The other two start errors pass null.
			var ban = await GdsSession.IsSwitchToPccBannedAsync(context, gds, officeId, ct);
			if (ban != null)
			{
				return new StartError(
					$"Using of {GdsSession.PccName(gds)} {officeId} prohibited until {ban.BanEndUtc.ToSmartStringUtc()}. Reason: {ban.BanReason}",
					NextRunForced: ban.BanEndUtc);
			}

			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, officeId, false, ct);
			if (office == null)
			{
				return new StartError(
					$"Could not load {GdsSession.PccName(gds)} data for {officeId}.",
					null);
			}

			// Auto-created office records count as non-operational, so their queues are not read.
			if (office.IsAutoCreated)
			{
				return new StartError(
					$"{GdsSession.PccName(gds)} {officeId} is non-operational. Could not read from queues of that {GdsSession.PccName(gds)}.",
					null);
			}

			// A null result lets the start proceed.
			return null;
		}

		protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme,
			CancellationToken ct)
		{
			// Forced start follows whether PNRs are removed or processing is forced.
			UseForcedStart = RemoveFromQueue || ForceProcessAllPnrs;

			var agencySession = new GdsQueueCandidateSelectorSession(this, context);
			GdsOffice = GetQueuePcc(scheme);
			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			// If opening fails, the session is disposed before the exception is rethrown. Gds is
			// assigned only after a successful, uncancelled open, while GdsOffice is already set.
			try
			{
				await agencySession.OpenAsync(gds, GdsOffice, ct).ConfigureAwait(false);
			}
			catch
			{
				agencySession.Dispose();
				throw;
			}
			// Cancellation after opening disposes the session and returns null instead of a
			// half-used session.
			if (ct.IsCancellationRequested)
			{
				agencySession.Dispose();
				return null;
			}
			Gds = gds;
			return agencySession;
		}

		public override bool DoesNeedRun(DataContext context, Scheme scheme, SchemeInstance instance)
		{
			// With RemoveFromQueue true, a global dry run for the scheme's GDS still yields false,
			// since the queue is not being emptied.
			if (ForceProcessAllPnrs)
				return true;

			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			return RemoveFromQueue && !GdsActionStepBase.IsGlobalDryRun(gds);
		}

		public override Type ItemType => typeof(GdsQueueCandidateSelector);

		public override string DisplayName
		{
			get
			{
				var queueNumbers = RangeNumbers.Parse(QueueNumbers, out _, log: true, canHaveLetters: true);
				var categories = RangeNumbers.Parse(CategoryId, out _, log: true, canHaveLetters: true);
				var sb = new StringBuilder();
				// Plural wording is used when the queue list parses to more than one entry or to
				// any range entry. A single plain number such as "12", with no category or office,
				// reads "GDS queue 12".
				if (queueNumbers?.Length > 1
					|| (queueNumbers?.Any(x => x.IsRange) ?? false))
				{
					sb.Append("GDS queues ");
				}
				else
				{
					sb.Append("GDS queue ");
				}
				// Always true, because the getter returns "" rather than null.
				if (QueueNumbers != null)
					sb.Append(QueueNumbers);
				if (categories?.Length > 0)
					sb.AppendFormat(":{0}", CategoryId);
				if (UseOperationalPcc || !string.IsNullOrWhiteSpace(PCC))
				{
					var pccOutput = PCC;
					
					// The operational flag takes precedence over a configured PCC in the label.
					if(UseOperationalPcc)
					{
						pccOutput = "Operational";
					}

					sb.AppendFormat("@{0}", pccOutput);
				}
					

				return sb.ToString();
			}
		}

		protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			var checkError = await base.OnCheckAsync(context, scheme, ct).ConfigureAwait(false);


			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			string pcc = GetQueuePcc(scheme);
			
			// The office lookup runs only when an office is configured or the operational one is
			// used. When the office is missing, the queue-parameter check is skipped.
			bool checkPcc = UseOperationalPcc || !string.IsNullOrWhiteSpace(PCC);
			if (checkPcc)
				checkPcc = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false) == null;
			if (checkPcc)
			{
				checkError.AddError(
					$"{(UseOperationalPcc ? "Operational " : "")}{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {pcc} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");
			}
			else
			{
				var err = await GdsQueueDescriptor
					.CheckReadQueueParametersAsync(context, gds, pcc, QueueNumbers, CategoryId, DateRange, ct)
					.ConfigureAwait(false);
				if (err.HasErrors || err.HasWarnings)
					checkError.AddInnerError(err);
			}


			// This reports a selector whose ranges cover the scheme's own error queue in the same
			// office, or in any office when no error office is set. The comparison ignores case,
			// and no date range is passed, so only the queue and category are matched.
			if(scheme.SchemeType is GdsSchemeType errorQueueScheme
				&& errorQueueScheme.ErrorQueueNumber != null)
			{
				var mineQueuePcc = GetQueuePcc(scheme);

				if (string.IsNullOrWhiteSpace(errorQueueScheme.ErrorOfficeId)
					|| string.Equals(errorQueueScheme.ErrorOfficeId, mineQueuePcc, StringComparison.OrdinalIgnoreCase)
					)
				{
					if (IsProcessQueue(errorQueueScheme.ErrorQueueNumber.Value, errorQueueScheme.ErrorCategoryId, null))
					{
						checkError.AddError(string.IsNullOrWhiteSpace(errorQueueScheme.ErrorCategoryId)
							? $"Source \"{DisplayName}\" handles the scheme error queue {errorQueueScheme.ErrorQueueNumber}"
							: $"Source \"{DisplayName}\" handles the scheme error queue {errorQueueScheme.ErrorQueueNumber}/{errorQueueScheme.ErrorCategoryId}");
					}
				}
			}

			// The remaining schedule and step rules apply only when PNRs stay on the queue.
			if (RemoveFromQueue)
				return checkError;

			if (ForceProcessAllPnrs)
			{
				// More than 30 runs in the next 30 days means more than about one run a day. A
				// daily schedule gives about 30 and passes, while a twice-daily one gives about 60
				// and fails.
				CrontabSchedule cron = GetCrontabSchedule();
				if (cron != null)
				{
					DateTime baseTime = DateTime.UtcNow;
					DateTime endTime = baseTime.AddDays(30);
					DateTime[] occurrences = cron.GetNextOccurrences(baseTime, endTime).ToArray();
					if (occurrences.Length > 30)
						checkError.AddError("If you force the processing of all PNRs without deleting them, you cannot start processing more than once every 24 hours.");
				}

				// Each Pause or Repeat step gets its own inner error, keyed by step id and title.
				Step[] prohibited = scheme.Steps.Where(x => x is PauseStep).ToArray();
				if (prohibited.Length > 0)
				{
					foreach (var step in prohibited)
					{
						var stepError = new CheckError(step.Id, step.Title);
						stepError.AddError("\"Pause\" step cannot be used when PNR is not being removed from the queue and the forced processing is enabled.");
						checkError.AddInnerError(stepError);
					}
				}

				prohibited = scheme.Steps.Where(x => x is RepeatStep).ToArray();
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
				// At most one run may fall within the next 60 minutes. An hourly schedule passes,
				// but every 30 minutes gives two runs and fails.
				CrontabSchedule cron = GetCrontabSchedule();
				if (cron != null)
				{
					DateTime baseTime = DateTime.UtcNow;
					DateTime endTime = baseTime.AddMinutes(60);
					DateTime[] occurrences = cron.GetNextOccurrences(baseTime, endTime).ToArray();
					if (occurrences.Length > 1)
						checkError.AddError("If PNR is not removed from the queue, the frequency of the queue check interval may not be less than 1 hour.");
				}
			}
			return checkError;
		}
		public string GetQueuePcc(Scheme scheme)
		{
			string pcc = PCC;
			// The operational PCC comes from whichever of the three GDS scheme types applies. For
			// any other scheme type, or without the flag, the configured PCC is returned, which
			// may be null.
			if (UseOperationalPcc && scheme.SchemeType is GdsSchemeType gsdSchemaType)
			{
				pcc = gsdSchemaType.OperationalPcc;
			}
			else if (UseOperationalPcc && scheme.SchemeType is GdsTktSchemeType gsdTktSchemaType)
			{
				pcc = gsdTktSchemaType.OperationalPcc;
			}
			else if (UseOperationalPcc && scheme.SchemeType is GdsEmdSchemeType gsdEmdSchemaType)
			{
				pcc = gsdEmdSchemaType.OperationalPcc;
			}
			return pcc;
		}

		public override NodaTime.LocalTime GetLocalNow(DataContext context, Scheme scheme)
		{
			var pcc = GetQueuePcc(scheme);
			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			// Uses the office's local time of day when both the office record and its time are
			// available. Otherwise it falls back to the base implementation.
			var pccData = GdsOfficeInfo.GetOfficeInfo(context, gds, pcc, false);
			if (pccData != null)
			{
				var time = pccData.GetLocalTime(context);
				if (time != null)
					return NodaTime.LocalTime.FromTimeOnly(TimeOnly.FromDateTime(time.Value));
			}

			return base.GetLocalNow(context, scheme);
		}


		protected override async Task<CheckError> OnCheckCompatibilityAsync(DataContext context,
			Scheme scheme, IEnumerable<CandidateSelector> others, CancellationToken ct)
		{
			var checkError = await base.OnCheckCompatibilityAsync(context, scheme, others, ct).ConfigureAwait(false);

			// Only other queue selectors are compared, and only when both sides expand to at least
			// one concrete queue.
			var otherQueueSelectors = others.OfType<GdsQueueCandidateSelector>().ToArray();
			if (otherQueueSelectors.Length == 0)
				return checkError;

			var mineQueuePcc = GetQueuePcc(scheme);
			var gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			var mineProcessQueues = await GdsQueueDescriptor
				.GetProcessingQueuesAsync(context, gds, mineQueuePcc, QueueNumbers, CategoryId, DateRange, ct)
				.ConfigureAwait(false) ?? Array.Empty<GdsQueueDescriptor>();
			if (mineProcessQueues.Length == 0)
				return checkError;

			foreach (var queueSelector in otherQueueSelectors)
			{
				var pcc = queueSelector.GetQueuePcc(scheme);
				// Offices are compared exactly and case-sensitively here, unlike the error-office
				// check in OnCheckAsync.
				if (pcc != mineQueuePcc)
				{
					continue;
				}

				var otherProcessQueues = await GdsQueueDescriptor
					.GetProcessingQueuesAsync(context, gds, mineQueuePcc, queueSelector.QueueNumbers, queueSelector.CategoryId, queueSelector.DateRange, ct)
					.ConfigureAwait(false) ?? Array.Empty<GdsQueueDescriptor>();

				if (otherProcessQueues.Length == 0)
				{
					continue;
				}

				// Queues present on both sides are deduplicated with SameQueueComparer, so each
				// shared queue is listed once per conflicting selector.
				var intersections = otherProcessQueues.Where(y =>
					mineProcessQueues.Any(x => GdsQueueDescriptor.SameQueueComparer.Equals(x, y)))
					.Distinct(GdsQueueDescriptor.SameQueueComparer)
					.ToArray();
				if (intersections.Length > 0)
				{
					checkError.AddError("Source \"" + queueSelector.DisplayName + "\" handles the same queues:\n\t" +
						string.Join("\n\t", intersections.Select(x => x.ToString())));
				}
			}

			return checkError;
		}

		public bool IsProcessQueue(int queueNumber, string categoryId, string dateRange)
		{
			// The queue number must fall inside at least one parsed From..To range, inclusive at
			// both ends.
			var range = RangeNumbers.Parse(QueueNumbers, out _, log: true, canHaveLetters: true);
			if (!range.Any(x => x.From <= queueNumber && queueNumber <= x.To))
			{
				return false;
			}

			// The category narrows the match only when the caller passes one, this selector
			// configures one without '{', and the caller's value parses as an integer. In every
			// other case the category does not reject. For example, queue 10 with category "3"
			// matches when queues cover 10 and CategoryId is empty.
			if (!string.IsNullOrWhiteSpace(categoryId))
			{
				if (!string.IsNullOrWhiteSpace(CategoryId)
					&& CategoryId.All(x => x != '{'))
				{
					range = RangeNumbers.Parse(CategoryId, out _, log: true, canHaveLetters: true);
					if (int.TryParse(categoryId, out var categoryNo))
					{
						if (!range.Any(x => x.From <= categoryNo && categoryNo <= x.To))
						{
							return false;
						}
					}
				}
			}

			// The date range follows the same rule as the category: a non-numeric or
			// template-style value never rejects.
			if (!string.IsNullOrWhiteSpace(dateRange))
			{
				if (!string.IsNullOrWhiteSpace(DateRange)
					&& DateRange.All(x => x != '{'))
				{
					range = RangeNumbers.Parse(DateRange, out _, log: true, canHaveLetters: true);
					if (int.TryParse(dateRange, out var dateRangeNo))
					{
						if (!range.Any(x => x.From <= dateRangeNo && dateRangeNo <= x.To))
						{
							return false;
						}
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Carries the start-refusal message and an optional forced time for the next run.
		/// </summary>
		private record StartError(string Error, DateTime? NextRunForced)
			: IStartError;

		protected override Task OnCreateAsync(DataContext context, Scheme scheme, SchemeInstance instance, string originalMainItemId)
		{
			// Creation and restart record different history events, so a fresh instance can be
			// told apart from a restarted one.
			HistoryItemCreateSchemeInstanceFromQueue.Event(context, instance, this, scheme);
			return Task.CompletedTask;
		}

		protected override Task OnStartAsync(DataContext context, Scheme scheme, SchemeInstance instance, string originalMainItemId)
		{
			HistoryItemRestartSchemeInstanceFromQueue.Event(context, instance, this, scheme);
			return Task.CompletedTask;
		}
	}
}
