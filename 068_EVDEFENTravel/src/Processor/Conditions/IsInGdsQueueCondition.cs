/*
 * A workflow condition that decides whether a booking's PNR is on a given GDS queue, or has a
 * future queue placement request for it. OnCheckAsync validates the configured office, queue and
 * queue parameters. The ticket, booking and EMD entry points all pass the booking to
 * OnIsAcceptInternalAsync. In agent-queue mode that method first works out the queue number and
 * category from the agency's templates and writes them into this condition's own QueueNumber and
 * Category. It then checks either the queueing history (future placement) or the current queues.
 * Ambiguous outcomes go to two helpers, whose result is set by the two AmbiguousBehaviour
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Queues;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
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
        /// Starts with agent-queue mode off and no time comparison, so the current-queue branch
        /// falls back to plain membership unless Hours and CompareOp are both set.
        /// </summary>
        public IsInGdsQueueCondition() : base("PNR_Props", true)
        {
            AgentQueue = false;
            CompareOp = null;
            Hours = null;
        }

        /// <summary>
        /// Decides the result in agent-queue mode when no agency is found for the booking, or when
        /// its queue or category template does not yield an integer; the default Fail makes the
        /// condition false.
        /// </summary>
        [Similar]
        public AmbiguousBehaviourEnum AmbiguousBehaviourWhenAgencyQueueDeterminationProblem { get; set; } = AmbiguousBehaviourEnum.Fail;

        /// <summary>
        /// Decides the result when a time comparison is configured but a matching current queue
        /// entry has no placement date, or the current queues could not be read at all.
        /// </summary>
        [Similar]
        public AmbiguousBehaviourEnum AmbiguousBehaviourWhenPlacementDateNotDetermined { get; set; } = AmbiguousBehaviourEnum.Fail;

        #region Properties
        [Similar]
        public string OfficeId { get; set; }

        [Similar]
        [Display(Name = "Queue number")]
        public int QueueNumber { get; set; }

        [Similar]
        public string Category { get; set; }

        /// <summary>
        /// Passed both to the queue-parameter validation and to the PNR-list lookup used when
        /// current queues are unavailable.
        /// </summary>
        [Similar]
        public string DateRange { get; set; }

        /// <summary>
        /// When true, the check looks through the queueing history for placement requests instead
        /// of the queues the PNR is on now.
        /// </summary>
        [Similar]
        public bool CheckFuturePlacement { get; set; }

        /// <summary>
        /// Upper bound passed to the history filter; null leaves that side open.
        /// </summary>
        [Similar]
        public TimeSpan? EarlierThan { get; set; }

        /// <summary>
        /// Lower bound passed to the history filter; null is replaced with TimeSpan.Zero before
        /// filtering.
        /// </summary>
        [Similar]
        public TimeSpan? LaterThan { get; set; }

        /// <summary>
        /// When true, QueueNumber and Category are overwritten at evaluation time from the agency's
        /// templates, and OnCheckAsync skips queue-number validation.
        /// </summary>
        [Similar]
        public bool AgentQueue { get; set; }

        /// <summary>
        /// Used only in agent-queue mode to resolve the office whose agency supplies the queue.
        /// </summary>
        [Similar]
        public OfficeIdSourceEnum OfficeIdSource { get; set; }

        /// <summary>
        /// Only takes part in the current-queue check together with CompareOp; either one alone
        /// leaves the plain membership test in force.
        /// </summary>
        [Similar]
        public int? Hours { get; set; }

        [Similar]
        public TimeCompareOperationEnum? CompareOp { get; set; }

        public override bool HasProperties => true;

        public override string Description => "Allows to check if the PNR is currently placed on the specified queue or if the future queue placement request has been entered into it.";

        #endregion

        /// <summary>
        /// Runs the base validation first, then adds errors for this condition; the GDS defaults to
        /// Sabre when the check data holds none.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Sabre);

            // Maybe controlled not too strictly 
            // As long as users can define any value at run-time
            if (string.IsNullOrWhiteSpace(OfficeId))
                Error.AddError(GlobalStrings.ConditionError_IsInGdsQueue_OfficeIdNotSpecified);
            else if (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, OfficeId, false, ct).ConfigureAwait(false) == null)
            {
                // Controlled on data entry:
                Error.AddError($"{(gds == GdsEnum.Worldspan ? "OID" : "PCC")} {OfficeId} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Worldspan ? "OID" : "PCC")}s for this agency.");
            }

            // In agent-queue mode the queue number is only known at run time, so neither it nor
            // the queue parameters are validated here.
            if (!AgentQueue)
            {
                if (QueueNumber <= 0)
                    Error.AddError(GlobalStrings.ConditionError_IsInGdsQueue_NotSpecified);

                // Queries the GDS parameter check only when no earlier error exists, so it never
                // runs with a missing office or a non-positive queue.
                if (!Error.HasErrors)
                {
                    var err = await GdsQueueDescriptor.CheckReadQueueParametersAsync(context, gds, OfficeId, QueueNumber.ToString(), Category, DateRange, ct).ConfigureAwait(false);
                    if (err != null && (err.HasErrors || err.HasWarnings))
                        Error.AddInnerError(err);
                }
            }
        }

        /// <summary>
        /// Picks a title in priority order: the base title when no queue is configured, then future
        /// placement, then agent queue, then current placement. Parts that are not set are passed
        /// as null, and string.Format renders those as empty text.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (QueueNumber == 0 && !AgentQueue)
                    return GlobalStrings.ConditionTitle_IsInGdsQueue_Base;

                if (CheckFuturePlacement)
                {
                    return string.Format(
                        GlobalStrings.ConditionTitle_IsInGdsQueue_Future,
                        QueueNumber,
                        !string.IsNullOrWhiteSpace(Category) ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_WithCategory, Category) : null,
                        EarlierThan.HasValue ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_Earlier, EarlierThan.Value.ToHumanString()) : null,
                        EarlierThan.HasValue && LaterThan.HasValue ? GlobalStrings.ConditionTitle_IsInGdsQueue_And : null,
                        LaterThan.HasValue ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_Later, LaterThan.Value.ToHumanString()) : null
                        );
                }

                if (AgentQueue)
                {
                    return CompareOp.HasValue ?
                        string.Format(GlobalStrings.ConditionTitle_IsInAgentGdsQueueWithPlacementCheck_Current, CompareOp.Value.ToHumanString(), Hours) :
                        GlobalStrings.ConditionTitle_IsInAgentGdsQueue_Current;
                }

                return string.Format(
                    GlobalStrings.ConditionTitle_IsInGdsQueue_Current,
                    QueueNumber,
                    !string.IsNullOrWhiteSpace(Category) ? string.Format(GlobalStrings.ConditionTitle_IsInGdsQueue_WithCategory, Category) : null);
            }
        }

        /// <summary>
        /// The ticket and EMD entry points ignore the ticket or EMD and evaluate only the booking.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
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

        /// <summary>
        /// Returns True, False or, for a Fatal ambiguous outcome, null. Agent-queue mode mutates
        /// QueueNumber and Category, so later checks and DisplayName use the resolved values.
        /// </summary>
        protected async Task<ConditionResultEx> OnIsAcceptInternalAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (AgentQueue)
            {
                // The office found here selects the agency; the queue filters below still compare
                // against the OfficeId property.
                var officeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(context, session, item as SchemeInstance, book, OfficeIdSource, OfficeId, ct).ConfigureAwait(false);

                var agency = await TgAgency.GetAgencyForBookingAsync(context, book, ct, officeId).ConfigureAwait(false);

                if (agency == null)
                {
                    var h = await HistoryItemPlaceToQueueAgencyNotFound.RecordAsync(context, session, officeId, session.GDSType, book, ct).ConfigureAwait(false);
                    return await AgencyQueueProblemEndOfConditionAsync(context, item, "Agent queue determine problem", h).ConfigureAwait(false);
                }

                // The queue template is filled with all objects of the work item, and the result
                // must parse as an integer; for example "12" sets QueueNumber to 12, while "12A"
                // is recorded as a wrong queue.
                var queueNumber = await agency.Queue.FillTemplateStringAsync(context, await item.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
                if (int.TryParse(queueNumber, out var queue))
                    QueueNumber = queue;
                else
                {
                    var h = await HistoryItemWrongQueue.RecordAsync(context, item as SchemeInstance, queueNumber + " - " + agency.Queue, ct).ConfigureAwait(false);
                    return await AgencyQueueProblemEndOfConditionAsync(context, item, "Agent queue determine problem", h).ConfigureAwait(false);
                }

                // A blank filled category is allowed and later means any category; non-blank text
                // that is not an integer is an agency problem.
                Category = await agency.Category.FillTemplateStringAsync(context, await item.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
                if (!string.IsNullOrWhiteSpace(Category) && !int.TryParse(Category.Trim(), out _))
                {
                    var h = await HistoryItemWrongQueue.RecordAsync(context, item as SchemeInstance, Category + " - " + agency.Category, ct).ConfigureAwait(false);
                    return await AgencyQueueProblemEndOfConditionAsync(context, item, "Agent queue determine problem", h).ConfigureAwait(false);
                }
            }

            // A non-blank Category must parse as an integer once trimmed; any other text makes the
            // condition false. A blank Category means any category matches.
            int? categoryNumber = null;
            if (!string.IsNullOrWhiteSpace(Category))
            {
                if (!int.TryParse(Category.Trim(), out var category))
                    return False;
                categoryNumber = category;
            }

            // Each history pass replays the filtered entries in order, so the last placement or
            // removal wins: placement then removal gives false, and removal then placement gives
            // true. A pass that ends true returns at once.
            if (CheckFuturePlacement)
            {
                var inQueue = false;

                // The cached history is tried first; the history fetched from the GDS is consulted
                // only if the cached pass does not prove a placement.
                var history = session.ParseCachedQueueingHistory(context, book.PNR);
                if (history != null)
                {
                    var later = LaterThan ?? TimeSpan.Zero;
                    var filtered = GdsSession.FilterQueueHistory(context, history, this.OfficeId, this.QueueNumber, categoryNumber, later, EarlierThan);

                    // Records the full and filtered history for audit; true marks the cached
                    // source and false marks the fetched one.
                    await HistoryItemIsInGdsQueueConditionFutureHistory.RecordAsync(context, session, this, history, filtered, true, ct).ConfigureAwait(false);
                    foreach (var hist in filtered)
                    {
                        if (hist.Operation == QueueOperationEnum.FutureQueuePlacement)
                            inQueue = true;
                        else if (hist.Operation == QueueOperationEnum.RemoveFutureQueuePlacement)
                            inQueue = false;
                    }

                    if (inQueue)
                        return True;
                }

                // Fetches the queueing history starting from the booking date.
                history = await session.GetQueueingHistoryAsync(context, book.PNR, book.BookDateUtc, ct).ConfigureAwait(false);
                if (history != null)
                {
                    var later = LaterThan ?? TimeSpan.Zero;
                    var filtered = GdsSession.FilterQueueHistory(context, history, this.OfficeId, this.QueueNumber, categoryNumber, later, EarlierThan);

                    await HistoryItemIsInGdsQueueConditionFutureHistory.RecordAsync(context, session, this, history, filtered, false, ct).ConfigureAwait(false);
                    foreach (var hist in filtered)
                    {
                        if (hist.Operation == QueueOperationEnum.FutureQueuePlacement)
                            inQueue = true;
                        else if (hist.Operation == QueueOperationEnum.RemoveFutureQueuePlacement)
                            inQueue = false;
                    }

                    if (inQueue)
                        return True;
                }
            }
            else
            {
                var queues = await session.GetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false);
                // With no time comparison configured and a non-empty queue list, the result is
                // simply whether any entry matches office, queue and, if given, category.
                if (queues != null && queues.Length > 0 && Hours == null && CompareOp == null)
                {
                    // Old algo
                    return TrueFalse(queues.Any(q => q.OfficeId == OfficeId && q.QueueNumber == QueueNumber && (categoryNumber == null || q.CategoryNumber == categoryNumber)));
                }

                // The time comparison runs only when some current entry is on this office, queue
                // and category and has a placement date. It also needs both Hours and CompareOp to be
                // set.
                var selected = queues?.Where(q => q.OfficeId == OfficeId && q.QueueNumber == QueueNumber && (categoryNumber == null || q.CategoryNumber == categoryNumber) && q.PlacementDate != null).ToArray();
                // The threshold is now minus Hours. With Hours = 24 and now at 12:00 on day 2, the
                // threshold is 12:00 on day 1. LessAndEqualThan is true for an entry placed at or
                // after that time, meaning within the last 24 hours, and MoreThan is true for an
                // older placement.
                if (selected is { Length: > 0 } && Hours != null && CompareOp != null)
                {
                    switch (CompareOp.Value)
                    {
                        case TimeCompareOperationEnum.LessAndEqualThan:
                            return TrueFalse(selected.Any(q => DateTime.UtcNow.AddHours(-Hours.Value) <= q.PlacementDate));
                        case TimeCompareOperationEnum.LessThan:
                            return TrueFalse(selected.Any(q => DateTime.UtcNow.AddHours(-Hours.Value) < q.PlacementDate));
                        case TimeCompareOperationEnum.MoreThan:
                            return TrueFalse(selected.Any(q => DateTime.UtcNow.AddHours(-Hours.Value) > q.PlacementDate));
                        // Today ignores Hours and compares calendar dates in the office's
                        // home-city time zone, falling back to the back-office time zone when none
                        // is found.
                        case TimeCompareOperationEnum.Today:
                            return TrueFalse(selected.Any(q =>
                            {
                                var tz = GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, q.OfficeId, false)?.HomeCity(context)?.TimezoneId;
                                if (string.IsNullOrWhiteSpace(tz))
                                    tz = GlobalSettings.BackofficeTimezoneId;

                                return DateTime.UtcNow.UtcToTz(tz).Date == q.PlacementDate.Value.UtcToTz(tz).Date;
                            }));
                        // Any other operator makes the condition false.
                        default:
                            return False;
                    }

                }

                // Matching entries without a placement date cannot be compared in time, so the
                // outcome is left to AmbiguousBehaviourWhenPlacementDateNotDetermined; the entries
                // are recorded in history.
                if (queues != null && queues.Any(q => q.OfficeId == OfficeId && q.QueueNumber == QueueNumber && (categoryNumber == null || q.CategoryNumber == categoryNumber) && q.PlacementDate == null) && Hours != null && CompareOp != null)
                {
                    var problemQueues = queues.Where(q => q.OfficeId == OfficeId && q.QueueNumber == QueueNumber && (categoryNumber == null || q.CategoryNumber == categoryNumber) && q.PlacementDate == null).ToArray();
                    var h = await HistoryItemPlacementDateProblem.RecordAsync(context, item as SchemeInstance , problemQueues, ct).ConfigureAwait(false);
                    return await QueuePlacementProblemEndOfConditionAsync(context, item, "Problem with placement time detection" , h).ConfigureAwait(false);
                }

                // If the current queues could not be read while a time comparison is configured,
                // the same ambiguous handling applies, recorded with no queue list.
                if (queues == null && Hours != null && CompareOp != null)
                {
                    var h = await HistoryItemPlacementDateProblem.RecordAsync(context, (SchemeInstance)item, null, ct).ConfigureAwait(false);
                    return await QueuePlacementProblemEndOfConditionAsync(context, item, "Problem with placement time detection", h).ConfigureAwait(false);
                }

                // Without a time comparison, an unreadable queue list falls back to listing the
                // PNRs in the queue (using DateRange) and looking for this booking's PNR. An empty
                // but non-null list skips every branch and ends in False.
                if (queues == null)
                {
                    var pnrs = await session.GetPnrsInQueueAsync(context, OfficeId, QueueNumber, categoryNumber, DateRange, true, ct).ConfigureAwait(false);
                    if (pnrs.Any(s => s.Pnr == book.PNR))
                        return True;
                }
            }

            return False;
        }


        /// <summary>
        /// Maps an agency-queue problem to a result: Ok gives True and Fail gives False. Fatal
        /// marks the work item fatal with the title, message and history event and returns null. An
        /// undefined value throws.
        /// </summary>
        private async Task<ConditionResultEx> AgencyQueueProblemEndOfConditionAsync(DataContext context, WorkItem item, string message, HistoryEvent historyEvent)
        {
            switch (AmbiguousBehaviourWhenAgencyQueueDeterminationProblem)
            {
                case AmbiguousBehaviourEnum.Ok:
                    return True;
                case AmbiguousBehaviourEnum.Fail:
                    return False;
                case AmbiguousBehaviourEnum.Fatal:
                    await item.FatalAsync(context, DisplayName, message, historyEvent).ConfigureAwait(false);
                    return null;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Same mapping as above, driven by AmbiguousBehaviourWhenPlacementDateNotDetermined, for
        /// placement-date problems.
        /// </summary>
        private async Task<ConditionResultEx> QueuePlacementProblemEndOfConditionAsync(DataContext context, WorkItem item, string message, HistoryEvent historyEvent)
        {
            switch (AmbiguousBehaviourWhenPlacementDateNotDetermined)
            {
                case AmbiguousBehaviourEnum.Ok:
                    return True;
                case AmbiguousBehaviourEnum.Fail:
                    return False;
                case AmbiguousBehaviourEnum.Fatal:
                    await item.FatalAsync(context, DisplayName, message, historyEvent).ConfigureAwait(false);
                    return null;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
