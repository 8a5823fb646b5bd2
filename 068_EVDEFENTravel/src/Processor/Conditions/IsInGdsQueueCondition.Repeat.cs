/*
 * Decides whether a booking's PNR is on a configured GDS queue (office, queue number, optional
 * numeric category) or has a future placement request logged for that queue. OnCheckAsync
 * validates the settings. The booking, ticket and EMD accept overrides all route to
 * OnIsAcceptInternalAsync. With AgentQueue set, that method first finds the agency for the booking
 * and fills QueueNumber and Category from the agency's templates, writing them into this
 * condition's own properties. It then either replays queueing history or inspects the current
 * queues. Unresolvable cases go through two helpers whose result follows the AmbiguousBehaviour
 * settings.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Guard;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.Queues;


namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrProperties", Order = 3)]
	public class IsInGdsQueueCondition : GdsBookingCondition
	{
		/// <summary>
		/// By default the condition checks a fixed queue with no placement-time comparison:
		/// AgentQueue is false and both Hours and CompareOp are null.
		/// </summary>
		public IsInGdsQueueCondition() : base("PNR_Props", true)
		{
			AgentQueue = false;
			CompareOp = null; 
			Hours = null;
		}

		/// <summary>
		/// Used when the agent queue cannot be resolved. Ok yields true, Fail yields false, and
		/// Fatal ends the work item and returns null.
		/// </summary>
		[Similar]
		public AmbiguousBehaviourEnum AmbiguousBehaviourWhenAgencyQueueDeterminationProblem { get; set; } = AmbiguousBehaviourEnum.Fail;

		/// <summary>
		/// Used when a matching queue entry has no placement date, or the current queue list cannot
		/// be read, while a time comparison is configured.
		/// </summary>
		[Similar]
		public AmbiguousBehaviourEnum AmbiguousBehaviourWhenPlacementDateNotDetermined { get; set; } = AmbiguousBehaviourEnum.Fail;

		[Similar]
		public string OfficeId { get; set; }

		[Similar]
		[Display(Name = "Queue number")]
		public int QueueNumber { get; set; }

		[Similar]
		public string Category { get; set; }

		[Similar]
		public string DateRange { get; set; }

		[Similar]
		public bool CheckFuturePlacement { get; set; }

		/// <summary>
		/// Upper bound passed to FilterQueueHistory when CheckFuturePlacement is set; it is passed
		/// through as is, including null.
		/// </summary>
		[Similar]
		public TimeSpan? EarlierThan { get; set; }

		/// <summary>
		/// A null LaterThan is sent to the history filter as TimeSpan.Zero.
		/// </summary>
		[Similar]
		public TimeSpan? LaterThan { get; set; }

		[Similar]
		public bool AgentQueue { get; set; }

		[Similar]
		public OfficeIdSourceEnum OfficeIdSource { get; set; }

		/// <summary>
		/// Compared only when CompareOp is also set. With Hours = 4, the threshold is now minus
		/// four hours.
		/// </summary>
		[Similar]
		public int? Hours { get; set; }

		[Similar]
		public TimeCompareOperationEnum? CompareOp { get; set; }

		public override bool HasProperties => true;

		public override string Description => "Allows to check if the PNR is currently placed on the specified queue or if the future queue placement request has been entered into it.";

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// The base checks run first, so their errors also block the queue-parameter check
			// below.
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			// Falls back to default(GdsEnum) when the check data carries no booking GDS.
			GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.BookingGDS, default(GdsEnum));

			if (string.IsNullOrWhiteSpace(OfficeId)) 
				Error.AddError(GlobalStrings.ConditionError_IsInGdsQueue_OfficeIdNotSpecified);
			else if (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, OfficeId, false, ct).ConfigureAwait(false) is null)
				Error.AddError($"{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {OfficeId} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");

			// Agent queues take their number from the agency at run time, so only a fixed queue
			// needs a number here. Zero and negative numbers are rejected.
			if (!AgentQueue)
			{
				if (!(QueueNumber > 0)) 
					Error.AddError(GlobalStrings.ConditionError_IsInGdsQueue_NotSpecified);
				// The read parameters are checked only when no error exists yet, so an unknown or
				// missing office is not passed to the queue check.
				if (!Error.HasErrors)
				{
					CheckError err = await GdsQueueDescriptor.CheckReadQueueParametersAsync(context, gds, OfficeId, QueueNumber.ToString(), Category, DateRange, ct).ConfigureAwait(false);
					// Both errors and warnings from the queue-parameter check are attached as
					// inner errors.
					if (err is { HasErrors: true } or { HasWarnings: true })
						Error.AddInnerError(err);
				}
			}
		}

		public override string DisplayName
		{
			get
			{
				// Titles are chosen in this order: unset fixed queue, future placement, agent
				// queue, current queue. A future-placement title wins even when AgentQueue is set.
				// Null format arguments render as empty text.
				if (QueueNumber == 0 && !AgentQueue) return GlobalStrings.ConditionTitle_IsInGdsQueue_Base;

				if (CheckFuturePlacement)
					return string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_Future, QueueNumber,
						!string.IsNullOrWhiteSpace(Category) ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_WithCategory, Category) : null,
						EarlierThan.HasValue ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_Earlier, EarlierThan.Value.ToHumanString()) : null,
						EarlierThan.HasValue && LaterThan.HasValue ? GlobalStrings.ConditionTitle_IsInGdsQueue_And : null,
						LaterThan.HasValue ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_Later, LaterThan.Value.ToHumanString()) : null);

				if (AgentQueue)
				{
					if (CompareOp.HasValue)
						return string.Format(GlobalStrings.ConditionTitle_IsInAgentGdsQueueWithPlacementCheck_Current, CompareOp.Value.ToHumanString(), Hours);

					return GlobalStrings.ConditionTitle_IsInAgentGdsQueue_Current;
				}

				return string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_Current, QueueNumber,
					!string.IsNullOrWhiteSpace(Category) ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_WithCategory, Category) : null);
			}
		}

		protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// The ticket is ignored; tickets, EMDs and bookings are all judged on the booking
			// alone.
			return OnIsAcceptInternalAsync(item, book, session, context, restrictions, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			return OnIsAcceptInternalAsync(item, book, session, context, restrictions, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			return OnIsAcceptInternalAsync(item, book, session, context, restrictions, ct);
		}

		protected async Task<ConditionResultEx> OnIsAcceptInternalAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			if (AgentQueue)
			{
				// This resolved office is used only to find the agency. The queue matching below
				// compares against the OfficeId property.
				string officeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(context, session, item as SchemeInstance, book, OfficeIdSource, OfficeId, ct).ConfigureAwait(false);

				TgAgency agency = await TgAgency.GetAgencyForBookingAsync(context, book, ct, officeId).ConfigureAwait(false);

				if (agency == null)
				{
					HistoryEvent h = HistoryItemPlaceToQueueAgencyNotFound.Record(context, session, officeId, session.GDSType, book);
					return await AgencyQueueProblemEndOfConditionAsync(context, item, "Agent queue determine problem", h, ct).ConfigureAwait(false);
				}

				var q = agency.Queue;
				// The agency's queue template is filled from all objects of the work item and must
				// parse as an integer. "12" gives queue 12; any non-numeric result is recorded and
				// handled by the ambiguous-behaviour setting.
				string queueNumber = await q.FillTemplateStringAsync(context, await item.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);

				if (int.TryParse(queueNumber, out int queue))
					QueueNumber = queue;
				else
				{
					HistoryEvent h = HistoryItemWrongQueue.Record(context, item as SchemeInstance, queueNumber + " - " + agency.Queue);
					return await AgencyQueueProblemEndOfConditionAsync(context, item, "Agent queue determine problem", h, ct).ConfigureAwait(false);
				}

				var c = agency.Category;
				Category = await c.FillTemplateStringAsync(context, await item.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
				// An empty category from the agency is accepted and means any category.
				if (!string.IsNullOrWhiteSpace(Category) && !int.TryParse(Category.Trim(), out _))
				{
					HistoryEvent h = HistoryItemWrongQueue.Record(context, item as SchemeInstance, Category + " - " + agency.Category);
					return await AgencyQueueProblemEndOfConditionAsync(context, item, "Agent queue determine problem", h, ct).ConfigureAwait(false);
				}
			}
			// An empty or whitespace Category means any category matches; otherwise it must be an
			// integer, read after trimming. Any other text makes the condition false.
			int? categoryNumber = null;
			if (!string.IsNullOrWhiteSpace(Category))
			{
				if (!int.TryParse(Category.Trim(), out int category))
					return False;
				categoryNumber = category;
			}
			// Operations are replayed in order and the last placement or removal wins. Placement,
			// removal, placement gives true; placement then removal gives false.
			if (CheckFuturePlacement)
			{
				bool ck = false;
				// The cached history is tried first. A true result returns early; otherwise the
				// full history is fetched and replayed.
				var history = session.ParseCachedQueueingHistory(context, book.PNR);
				if (history != null)
				{
					TimeSpan later = LaterThan ?? TimeSpan.Zero;
					var h = GdsSession.FilterQueueHistory(context, history, OfficeId, QueueNumber, categoryNumber, later, EarlierThan);
					HistoryItemIsInGdsQueueConditionFutureHistory.Record(context, session, this, history, h, true);
					foreach (var hist in h)
					{
						if (hist.Operation == QueueOperationEnum.FutureQueuePlacement)
							ck = true;
						else if (hist.Operation == QueueOperationEnum.RemoveFutureQueuePlacement)
							ck = false;
					}

					if (ck) return True;
				}

				// ck is false here, because a true value above already returned. The full history
				// is read from the booking date onward.
				history = await session.GetQueueingHistoryAsync(context, book.PNR, book.BookDateUtc, ct).ConfigureAwait(false);
				if (history != null)
				{
					var later = LaterThan ?? TimeSpan.Zero;
					var h = GdsSession.FilterQueueHistory(context, history, OfficeId, QueueNumber, categoryNumber, later, EarlierThan);
					HistoryItemIsInGdsQueueConditionFutureHistory.Record(context, session, this, history, h, false);
					foreach (var hist in h)
					{
						if (hist.Operation == QueueOperationEnum.FutureQueuePlacement)
							ck = true;
						else if (hist.Operation == QueueOperationEnum.RemoveFutureQueuePlacement)
							ck = false;
					}
					if (ck) return True;
				}
			}
			else
			{
				var queues = await session.GetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false);

				// Without a time comparison, a non-empty queue list decides the result directly.
				// An empty list falls through to false, and a null list falls through to the
				// PNR-list lookup below.
				if (queues is { Length: > 0 }
				&& (Hours == null && CompareOp == null))
				{
					return TrueFalse(queues.Any(q => string.Equals(q.OfficeId, OfficeId, StringComparison.Ordinal)
													 && q.QueueNumber == QueueNumber
													 && (categoryNumber == null || (q.CategoryNumber == categoryNumber))));
				}

				// The time comparison runs when at least one current entry is on this office, queue
				// and category and has a placement date.
				var selected = queues?.Where(q => string.Equals(q.OfficeId, OfficeId, StringComparison.Ordinal)
										&& q.QueueNumber == QueueNumber
										&& (categoryNumber is null || (q.CategoryNumber == categoryNumber))
										&& q.PlacementDate != null)
									.ToArray();
				if (selected is { Length: > 0 }
				&& Hours != null && CompareOp != null)
				{
					switch (CompareOp.Value)
					{
						// The enum's default value returns true without comparing any time.
						case default(TimeCompareOperationEnum):
							return True;
						case TimeCompareOperationEnum.Less:
							// Hours = 3 at 12:00 UTC gives a 09:00 threshold, so a placement at
							// 10:00 is true, meaning placed less than three hours ago.
							return TrueFalse(selected.Any(q => DateTime.UtcNow.AddHours(-(double)Hours) < q.PlacementDate));
						case TimeCompareOperationEnum.More:
							// Returns true for placements older than the threshold; with the same
							// numbers, a placement at 08:00 gives true.
							return TrueFalse(selected.Any(q => DateTime.UtcNow.AddHours(-(double)Hours) > q.PlacementDate));
						case TimeCompareOperationEnum.Distinct:
							return TrueFalse(selected.Any(q =>
							{
								// Calendar days are compared in the office's home-city time zone,
								// falling back to the back-office zone. A placement at 23:30 UTC
								// checked at 00:30 UTC in a UTC+2 zone counts as the same day.
								string timezoneId = GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, q.OfficeId, false)?.HomeCity(context)?.TimezoneId;
								if (string.IsNullOrWhiteSpace(timezoneId))
									timezoneId = GlobalSettings.BackofficeTimezoneId;
								return DateTime.UtcNow.UtcToTz(timezoneId).Date == q.PlacementDate.Value.UtcToTz(timezoneId).Date;
							}));
						default:
							return False;
					}
				}

				// This is reached only when no dated entry matched. Matching entries that exist
				// but have no placement date make the time comparison impossible.
				if (queues is { Length: > 0 }
				&& queues.Any(q => string.Equals(q.OfficeId, OfficeId, StringComparison.Ordinal)
								   && q.QueueNumber == QueueNumber
								   && (categoryNumber is null || (q.CategoryNumber == categoryNumber))
								   && q.PlacementDate is null)
				&& Hours != null && CompareOp != null)
				{
					var problemQueues = queues.Where(q => string.Equals(q.OfficeId, OfficeId, StringComparison.Ordinal)
														  && q.QueueNumber == QueueNumber
														  && (categoryNumber is null || (q.CategoryNumber == categoryNumber))
														  && q.PlacementDate is null).ToArray();

					HistoryEvent h = HistoryItemPlacementDateProblem.Record(context, item as SchemeInstance, problemQueues);

					return await QueuePlacementProblemEndOfConditionAsync(context, item,
																		  "Problem with placement time detection",
																		  h, ct).ConfigureAwait(false);
				}
				// A null queue list means the current queues could not be read, so a time
				// comparison cannot be made either.
				if (queues == null
					&& Hours != null && CompareOp != null)
				{
					HistoryEvent h = HistoryItemPlacementDateProblem.Record(context, item as SchemeInstance, problemQueues: null);

					return await QueuePlacementProblemEndOfConditionAsync(context, item,
																		  "Problem with placement time detection",
																		  h, ct).ConfigureAwait(false);
				}
				// Without a time comparison, a null queue list falls back to listing the PNRs in
				// the queue, filtered by DateRange.
				if (queues == null)
				{
					var pnrs = await session.GetPnrsInQueueAsync(context, OfficeId, QueueNumber, categoryNumber, DateRange, true, ct).ConfigureAwait(false);
					if (pnrs.Any(s => s.Pnr == book.PNR)) return True;
				}
			}
			// Every other path ends false, including an empty current-queue list and no matching
			// history.
			return False;
		}

		/// <summary>
		/// End item execution if problem with agency queue detection occured
		/// </summary>
		/// <param name="context">Current application DataContext</param>
		/// <param name="item">Current work item</param>
		/// <param name="message">Message shown if action ends with 'Fatal'</param>
		/// <param name="historyEvent">History event to be recorded</param>
		/// <param name="ct">CancellationToken to end task</param>
		/// <returns>Ok|Fail if execution continues; null if execution ended with 'Fatal'</returns>
		private async Task<ConditionResultEx> AgencyQueueProblemEndOfConditionAsync(DataContext context, WorkItem item, string message, HistoryEvent historyEvent, CancellationToken ct)
		{
			switch (AmbiguousBehaviourWhenAgencyQueueDeterminationProblem)
			{
				case AmbiguousBehaviourEnum.Ok:
					return True;
				case AmbiguousBehaviourEnum.Fail:
					return False;
				case AmbiguousBehaviourEnum.Fatal:
					await item.FatalAsync(context, DisplayName, message, historyEvent);
					return null;
				default:
					// Any value outside Ok, Fail and Fatal throws.
					throw new ArgumentOutOfRangeException();
			}
		}
		
		
		/// <summary>
		/// End item execution if problem with placement date detection occurred
		/// </summary>
		/// <param name="context">Current application DataContext</param>
		/// <param name="item">Current work item</param>
		/// <param name="message">Message shown if action ends with 'Fatal'</param>
		/// <param name="historyEvent">History event to be recorded</param>
		/// <param name="ct">CancellationToken to end task</param>
		/// <returns>Ok|Fail if execution continues; null if execution ended with 'Fatal'</returns>
		private async Task<ConditionResultEx> QueuePlacementProblemEndOfConditionAsync(DataContext context, WorkItem item, string message, HistoryEvent historyEvent, CancellationToken ct)
		{
			// Same outcomes as the agency helper, but driven by the placement-date setting.
			switch (AmbiguousBehaviourWhenPlacementDateNotDetermined)
			{
				case AmbiguousBehaviourEnum.Ok:
					return True;
				case AmbiguousBehaviourEnum.Fail:
					return False;
				case AmbiguousBehaviourEnum.Fatal:
					await item.FatalAsync(context, DisplayName, message, historyEvent);
					return null;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
	}
}
