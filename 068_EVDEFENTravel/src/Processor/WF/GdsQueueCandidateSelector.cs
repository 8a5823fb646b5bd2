/*
 * Reads PNRs as scheme candidates from the GDS queues of one office, chosen by queue numbers,
 * category and date range. Before a run the office is checked against bans, lookup failure and
 * auto-created status; a session is then opened on that office. Scheme validation checks the
 * office, the queue parameters, any clash with the scheme error queue, and schedule limits when
 * PNRs stay in the queue. Compatibility checks flag queues shared with other queue selectors on
 * the same office. GetQueuePcc resolves that office for run start, session opening, checks and
 * local time, and instance creation and restart are logged to history.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text;
using NCrontab.Advanced;
using NodaTime;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Processor.WF
{
	public class GdsQueueCandidateSelector : CandidateSelector
	{
		/// <summary>
		/// Defaults are a check every 10 minutes with PNRs removed from the queue; UseForcedStart
		/// is recomputed from the two flags whenever a session opens.
		/// </summary>
		public GdsQueueCandidateSelector()
		{
			Crontab = "*/10 * * * *";
			RemoveFromQueue = true;
			ForceProcessAllPnrs = false;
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
		/// Legacy single queue number, where -1 means unset; a non-negative value is moved into
		/// _queueNumbers as text and this field is reset to -1.
		/// </summary>
		private int _queueNumber = -1;
		private string _queueNumbers;

		/// <summary>
		/// In String queue numbers: "1" or (Obsolete)"-1"
		/// </summary>
		[Obsolete]
		[DataMember]
		[Display(Name = "Queue number")]
		public int QueueNumber
		{
			get { return _queueNumber; }
			// On a fresh instance, setting 5 makes QueueNumbers "5" and QueueNumber -1; if a queue
			// string already exists or the value is negative, the raw value is kept.
			set
			{
				if (value >= 0 && _queueNumbers is null)
				{
					_queueNumbers = value.ToString();
					_queueNumber = -1;
				}
				else _queueNumber = value;
			}
		}

		[Similar]
		[DataMember]
		[Display(Name = "Queue number(s)")]
		public string QueueNumbers
		{
			// Moves a legacy non-negative number into the string on first read, so QueueNumber
			// reads -1 afterwards; a null string is returned as "".
			get
			{
				if (_queueNumbers is null && !(_queueNumber < 0))
				{
					_queueNumbers = _queueNumber.ToString();
					_queueNumber = -1;
				}

				return _queueNumbers ?? "";
			}
			set { _queueNumbers = value; }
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
		public bool RemoveFromQueue { get; set; }

		[Similar]
		[DataMember]
		[Display(Name = "Force processing on every queue check")]
		public bool ForceProcessAllPnrs { get; set; }

		/// <inheritdoc />
		public override bool ConfidentInExistence => true;

		/// <inheritdoc />
		public override bool IsSimilar(object otherItem)
		{
			// Two selectors are similar only when the base check passes and office, operational
			// flag, queue numbers, category and date range all match exactly.
			return otherItem is GdsQueueCandidateSelector selector &&
			       base.IsSimilar(otherItem) &&
			       PCC == selector?.PCC &&
			       UseOperationalPcc == selector?.UseOperationalPcc &&
			       QueueNumber == selector.QueueNumber &&
			       QueueNumbers == selector.QueueNumbers &&
			       CategoryId == selector.CategoryId &&
			       DateRange == selector.DateRange;
		}

		/// <summary>
		/// NextRunForced carries the ban end time when the office is banned, and is null for the
		/// other start errors.
		/// </summary>
		private record StartError(string Error, DateTime? NextRunForced) : IStartError;

		protected override async Task<IStartError> OnRunStartAsync(
			DataContext context,
			Scheme scheme,
			CandidateSelectorData runtime,
			CancellationToken ct)
		{
			using GdsQueueCandidateSelectorSession selectorSession = new(this, context);

			GdsEnum gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			string officeId = GetQueuePcc(scheme);

			// The ban check comes first, so a banned office reports its ban end and reason without
			// the office data being loaded.
			GdsFunctionBan ban = await GdsSession.IsSwitchToPccBannedAsync(context, gds, officeId, ct)
				.ConfigureAwait(false);
			if (ban is not null)
				return new StartError(
					$"Using of {GdsSession.PccName(gds)} {officeId} prohibited until {ban.BanEndUtc.ToSmartStringUtc()}. Reason: {ban.BanReason}",
					ban.BanEndUtc);

			GdsOfficeInfo? office =
				await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, officeId, false, ct).ConfigureAwait(false);
			if (office is null)
				return new StartError(
					$"Could not load {GdsSession.PccName(gds)} data for {officeId}.",
					null);

			// An auto-created office is treated as non-operational, so its queues are not read.
			if (office.IsAutoCreated)
				return new StartError(
					$"{GdsSession.PccName(gds)} {officeId} is non-operational. Could not read from queues of that {GdsSession.PccName(gds)}.",
					null);

			// Null means no start error.
			return null;
		}

		protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(
			DataContext context,
			Scheme scheme,
			CancellationToken ct)
		{
			// Forced start is off only when PNRs are kept in the queue and forced processing is
			// disabled.
			UseForcedStart = RemoveFromQueue || ForceProcessAllPnrs;

			GdsQueueCandidateSelectorSession selectorSession = new(this, context);

			GdsOffice = GetQueuePcc(scheme);

			GdsEnum gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);

			// On a failed open the session is disposed before the exception is rethrown, so the
			// caller never receives a half-opened session.
			try
			{
				await selectorSession.OpenAsync(gds, GdsOffice, ct).ConfigureAwait(false);
			}
			catch
			{
				selectorSession.Dispose();
				throw;
			}
			// Cancellation after opening disposes the session and returns null instead of
			// throwing.
			if (ct.IsCancellationRequested)
			{
				selectorSession.Dispose();
				return null;
			}

			// Gds is assigned only after the session opened without cancellation.
			Gds = gds;
			return selectorSession;
		}

		/// <summary>
		/// &amp;&amp; binds tighter than ||: forced processing always needs a run, while removal
		/// needs one only when the GDS is not in global dry run.
		/// </summary>
		public override bool DoesNeedRun(DataContext context, Scheme scheme, SchemeInstance instance) =>
			ForceProcessAllPnrs || RemoveFromQueue && !GdsActionStepBase.IsGlobalDryRun(
				GdsActionStepBase.GetGdsTypeFromSchemeType(
					scheme.SchemeType));

		public override Type ItemType => typeof(GdsQueueCandidateSelector);
		public override string DisplayName
		{
			get
			{
				RangeNumbers[] queueNumRanges = RangeNumbers.Parse(QueueNumbers, out _, true, true);
				RangeNumbers[] categoryIdNumRanges = RangeNumbers.Parse(CategoryId, out _, true, true);

				StringBuilder stringBuilder = new();
				// The plural label is used when the queue text parses to more than one entry or to
				// any range entry.
				if (queueNumRanges is { Length: > 1 } || (queueNumRanges?.Any(x => x.IsRange) ?? false))
				{
					stringBuilder.Append("GDS queues ");
				}
				else
				{
					stringBuilder.Append("GDS queue ");
				}

				if (QueueNumbers is not null)
					stringBuilder.Append(QueueNumbers);

				if (categoryIdNumRanges is not null && categoryIdNumRanges.Length != 0)
					stringBuilder.AppendFormat(":{0}", CategoryId);

				if (UseOperationalPcc ||
				    !string.IsNullOrWhiteSpace(PCC))
				{
					string pcc = PCC;
					if(UseOperationalPcc)
					{
						pcc = "Operational";
					}
					stringBuilder.AppendFormat("@{0}", pcc);
				}

				return stringBuilder.ToString();
			}
		}

		protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			CheckError checkError = await base.OnCheckAsync(context, scheme, ct).ConfigureAwait(false);

			GdsEnum gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			string? pcc = GetQueuePcc(scheme);

			// This flag first means an office is configured; only then is the office looked up and
			// the flag set when the lookup fails. With no office configured the lookup is skipped
			// and the parameters are still checked.
			bool officeMissing = UseOperationalPcc || !string.IsNullOrWhiteSpace(PCC);
			if (officeMissing)
			{
				GdsOfficeInfo queueOD = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);
				officeMissing = queueOD == null;
			}

			if (officeMissing)
			{
				checkError.AddError(
					$@"{(UseOperationalPcc ? "Operational " : "")}{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {pcc} in step ""{DisplayName}"" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");
			}
			else
			{
				CheckError err =
					await GdsQueueDescriptor.CheckReadQueueParametersAsync(context, gds, pcc, QueueNumbers, CategoryId,
						DateRange, ct).ConfigureAwait(false);
				if (err.HasErrors || err.HasWarnings) checkError.AddInnerError(err);
			}

			// The scheme error queue clashes when its office is unset or equals this office,
			// ignoring case, and its number and category fall in this selector's queues; null
			// skips the date-range test.
			if (scheme.SchemeType is GdsSchemeType { ErrorQueueNumber: not null } sType)
			{
				string queuePcc = GetQueuePcc(scheme);
				if ((string.IsNullOrWhiteSpace(sType.ErrorOfficeId) ||
				     string.Equals(sType.ErrorOfficeId, queuePcc, StringComparison.OrdinalIgnoreCase)) &&
				    IsProcessQueue(sType.ErrorQueueNumber.Value, sType.ErrorCategoryId, null))
				{
					checkError.AddError(string.IsNullOrWhiteSpace(sType.ErrorCategoryId)
						? $"Source \"{DisplayName}\" handles the scheme error queue {sType.ErrorQueueNumber}"
						: $"Source \"{DisplayName}\" handles the scheme error queue {sType.ErrorQueueNumber}/{sType.ErrorCategoryId}");
				}
			}

			// When PNRs are removed from the queue, the schedule and step limits below do not
			// apply.
			if (RemoveFromQueue) return checkError;

			if (ForceProcessAllPnrs)
			{
				CrontabSchedule cron = GetCrontabSchedule();
				if (cron is not null)
				{
					DateTime baseTime = DateTime.UtcNow;
					DateTime endTime = baseTime.AddDays(30);
					DateTime[] dts = cron.GetNextOccurrences(baseTime, endTime).ToArray();
					if (dts.Length > 30)
						checkError.AddError(
							"If you force the processing of all PNRs without deleting them, you cannot start processing more than once every 24 hours.");
				}

				// Each Pause step and each Repeat step gets its own inner error, tagged with the
				// step id and title.
				Step[] prohibited = scheme.Steps.Where(x => x is PauseStep).ToArray();
				if (prohibited.Length != 0)
				{
					foreach (Step step in prohibited)
					{
						CheckError stepError = new(step.Id, step.Title);
						stepError.AddError("\"Pause\" step cannot be used when PNR is not being removed from the queue and the forced processing is enabled.");
						checkError.AddInnerError(stepError);
					}
				}

				prohibited = scheme.Steps.Where(x => x is RepeatStep).ToArray();
				if (prohibited.Length != 0)
				{
					foreach (Step step in prohibited)
					{
						CheckError stepError = new(step.Id, step.Title);
						stepError.AddError("\"Repeat\" step cannot be used when PNR is not being removed from the queue and the forced processing is enabled.");
						checkError.AddInnerError(stepError);
					}
				}
			}
			else
			{
				CrontabSchedule cron = GetCrontabSchedule();
				if (cron is not null)
				{
					DateTime baseTime = DateTime.UtcNow;
					DateTime endTime = baseTime.AddMinutes(60);
					DateTime[] dts = cron.GetNextOccurrences(baseTime, endTime).ToArray();
					if (dts.Length > 1)
						checkError.AddError(
							"If PNR is not removed from the queue, the frequency of the queue check interval may not be less than 1 hour.");
				}
			}

			return checkError;
		}

		/// <summary>
		/// The operational office replaces PCC only for the three GDS scheme types; for any other
		/// scheme type PCC is returned even when the flag is set.
		/// </summary>
		public string GetQueuePcc(Scheme scheme)
		{
			string pcc = PCC;

			if (UseOperationalPcc && scheme.SchemeType is GdsSchemeType GdsSType)
			{
				pcc = GdsSType.OperationalPcc;
			}
			else if (UseOperationalPcc && scheme.SchemeType is GdsTktSchemeType gdsTktSchemeType)
			{
				pcc = gdsTktSchemeType.OperationalPcc;
			}
			else if (UseOperationalPcc && scheme.SchemeType is GdsEmdSchemeType gdsEmdSchemeType)
			{
				pcc = gdsEmdSchemeType.OperationalPcc;
			}
			return pcc;
		}

		/// <summary>
		/// Gives the time of day at the queue office, falling back to the base implementation when
		/// the office or its local time is unavailable.
		/// </summary>
		public override LocalTime GetLocalNow(DataContext context, Scheme scheme)
		{
			string pcc = GetQueuePcc(scheme);
			GdsEnum gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			GdsOfficeInfo office = GdsOfficeInfo.GetOfficeInfo(context, gds, pcc, toEdit: false);
			if (office is not null)
			{
				DateTime? dt = office.GetLocalTime(context);
				if (dt.HasValue)
					return LocalTime.FromTimeOnly(TimeOnly.FromDateTime(dt.Value));
			}

			return base.GetLocalNow(context, scheme);
		}

		protected override async Task<CheckError> OnCheckCompatibilityAsync(
			DataContext context,
			Scheme scheme,
			IEnumerable<CandidateSelector> others,
			CancellationToken ct)
		{
			CheckError checkError = await base.OnCheckCompatibilityAsync(context, scheme, others, ct).ConfigureAwait(false);

			// Only other queue selectors are compared; with none, or with no queues resolved for
			// this selector, the base result is returned.
			GdsQueueCandidateSelector[] otherQueueSelectors = others.OfType<GdsQueueCandidateSelector>().ToArray();
			if (otherQueueSelectors.Length == 0)
				return checkError;

			string mineQueuePcc = GetQueuePcc(scheme);

			GdsEnum gds = GdsActionStepBase.GetGdsTypeFromSchemeType(scheme.SchemeType);
			GdsQueueDescriptor[] mineProcessQueues = await GdsQueueDescriptor.GetProcessingQueuesAsync(context, gds,
					mineQueuePcc, QueueNumbers, CategoryId, DateRange, ct)
				.ConfigureAwait(false) ?? [];
			if (mineProcessQueues.Length == 0)
				return checkError;

			foreach (GdsQueueCandidateSelector queueSelector in otherQueueSelectors)
			{
				// Each other selector's office is resolved against the same scheme and compared by
				// exact, case-sensitive string equality.
				string otherPpc = queueSelector.GetQueuePcc(scheme);
				if (otherPpc != mineQueuePcc) continue;

				GdsQueueDescriptor[] otherProcessQueues = await GdsQueueDescriptor.GetProcessingQueuesAsync(context, gds,
						mineQueuePcc,
						queueSelector.QueueNumbers, queueSelector.CategoryId, queueSelector.DateRange, ct)
					.ConfigureAwait(false) ?? [];
				if (otherProcessQueues.Length == 0)
					continue;

				// Queues from the other selector that match any of this selector's queues under
				// SameQueueComparer, with duplicates removed, are listed one per line in the
				// error.
				GdsQueueDescriptor[] intersections =
					otherProcessQueues.Where(y => mineProcessQueues.Any(x =>
							GdsQueueDescriptor.SameQueueComparer.Equals(x, y)))
						.Distinct(GdsQueueDescriptor.SameQueueComparer)
						.ToArray();
				if (intersections.Length != 0)
				{
					checkError.AddError(
						$"Source \"{queueSelector.DisplayName}\" handles the same queues:\n\t{string.Join("\n\t", intersections.Select(x => x.ToString()))}");
				}
			}

			return checkError;
		}

		/// <summary>
		/// The queue number must fall inside a parsed range. Category and date range narrow the
		/// match only when the argument is given, the selector's own value is set without '{', and
		/// the argument parses as an integer; otherwise they pass. If CategoryId "2" parses as
		/// 2..2, (3, "7", null) fails but (3, "A", null) passes.
		/// </summary>
		public bool IsProcessQueue(int queueNumber, string categoryId, string dateRange)
		{
			// QueueNumbers
			RangeNumbers[] queueRanges = RangeNumbers.Parse(QueueNumbers, out _, true, true);
			if (!queueRanges.Any(x => x.From <= queueNumber && queueNumber <= x.To)) return false;

			if (!string.IsNullOrWhiteSpace(categoryId)) // not empty
			{
				if (!string.IsNullOrWhiteSpace(CategoryId) && CategoryId.All(x => x != '{'))
				{
					if (int.TryParse(categoryId, out int categoryNo))
					{
						RangeNumbers[] categoryRanges = RangeNumbers.Parse(CategoryId, out _, true, true);
						if (!categoryRanges.Any(x => x.From <= categoryNo && categoryNo <= x.To))
							return false;
					}
				}
			}

			if (!string.IsNullOrWhiteSpace(dateRange))
			{
				if (!string.IsNullOrWhiteSpace(DateRange) && DateRange.All(x => x != '{'))
				{
					if (int.TryParse(dateRange, out int dateRangeNo))
					{
						RangeNumbers[] dateRanges = RangeNumbers.Parse(DateRange, out _, true, true);
						if (!dateRanges.Any(x => x.From <= dateRangeNo && dateRangeNo <= x.To))
							return false;
					}
				}
			}

			return true;
		}

		protected override Task OnCreateAsync(
			DataContext context,
			Scheme scheme,
			SchemeInstance instance,
			string originalMainItemId)
		{
			// Records in history that the instance was created from a queue.
			HistoryItemCreateSchemeInstanceFromQueue.Event(context, instance, this, scheme);
			return Task.CompletedTask;
		}

		protected override Task OnStartAsync(
			DataContext context,
			Scheme scheme,
			SchemeInstance instance,
			string originalMainItemId)
		{
			// Records in history that the instance was restarted from a queue.
			HistoryItemRestartSchemeInstanceFromQueue.Event(context, instance, this, scheme);
			return Task.CompletedTask;
		}
	}
}
