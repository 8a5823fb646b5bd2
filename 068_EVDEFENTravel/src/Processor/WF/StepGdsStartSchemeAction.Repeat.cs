/*
 * Starts other process schemes when this workflow step runs, either for the current main item or
 * for other GDS bookings that share the booking's backoffice id. The serializable properties hold
 * the configuration. BuildTitle turns the configured schemes into a display title, and
 * OnCheckAsync checks them against the scheme that owns this step. OnMakeActionStepAsync does the
 * work: in same-item mode it runs one StartGdsSchemeAction per guid, and in related-PNR mode it
 * finds or creates a scheme instance for each other booking and asks for a run now or later,
 * writing a history entry for each outcome. Most paths leave by the first exit; a missing main
 * item, a wrong main-item type or a null link from RunActionAsync ends with null.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using Serilog;
using EmdFilter = EVDEFEN.Travel.Processor.Conditions.EmdConditions.EmdFilter;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Step to run a different process scheme
    /// </summary>
    public class StepGdsStartSchemeAction : ActionStep
    {
        /// <summary>
        /// Guids of the scheme to start
        /// </summary>
		[DataMember]
        [SimilarAttribute]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public Guid[] SchemeGuids { get; set; } = Array.Empty<Guid>();

        /// <summary>
        /// Default constructor
        /// </summary>
        public StepGdsStartSchemeAction()
            : base(Log.ForContext<StepGdsStartSchemeAction>())
        {
            // New steps restart completed instances and wait 15 seconds by default.
            // RestartCompleted is serialized with DefaultValueHandling.Include, so an explicit
            // false is written out rather than left out.
            this.RestartCompleted = true;
            this.StartDelay = TimeSpan.FromSeconds(15.0);
        }

        /// <summary>
        /// Scheme process to start
        /// </summary>
        [DataMember]
        [Obsolete("Use SchemeGuids instead")]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Guid? SchemeGuid
        {
            // Always reads as null, so with DefaultValueHandling.Ignore this legacy property is
            // never written back and only SchemeGuids persists.
            get
            {
                return null;
            }
            set
            {
                // A legacy single guid replaces the whole SchemeGuids array with a one-element
                // array; a null value leaves SchemeGuids as it was.
                if (value.HasValue)
                    SchemeGuids = new[] { value.Value };
            }
        }

        /// <summary>
        /// Allow proccess immediatly
        /// </summary>
		[DataMember]
        [SimilarAttribute]
        [Display(ResourceType = typeof (GlobalStrings), Name = "StepStartSchemeAction_WakeupImmediately")]
        public bool WakeupImmediately { get; set; }

        /// <summary>
        /// Restart the started schema, even if it has completed its work.
        /// </summary>
		[DataMember]
        [SimilarAttribute]
        [Display(ResourceType = typeof(GlobalStrings), Name = "StepStartSchemeAction_RestartCompleted")]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool RestartCompleted { get; set; }

        /// <summary>
        /// StartDelay.
        /// </summary>
		[DataMember]
        [SimilarAttribute]
        public TimeSpan StartDelay { get; set; }

        /// <summary>
        /// Value to filter tickets
        /// </summary>
        [DataMember]
        [SimilarAttribute]
        public TicketFilter TicketFilter { get; set; }

        /// <summary>
        /// Value to filter emds
        /// </summary>
        [DataMember]
        [SimilarAttribute]
        public EmdFilter EmdFilter { get; set; }

        /// <summary>
        /// Allows to run another scheme for the booking's related pnrs
        /// </summary>
        [DataMember]
        [SimilarAttribute]
        public bool RelatedPnrs { get; set; }

        /// <inheritdoc />
        public override IEnumerable<ICondition> GetConditions()
        {
            // Ticket filter conditions win; the EMD filter is asked only when there is no ticket
            // filter or it returns null, and the result can still be null.
            var ticketPlainConditions = TicketFilter?.GetPlainConditions();
            if (ticketPlainConditions is not null)
                return ticketPlainConditions;

            var emdPlainConditions = EmdFilter?.GetPlainConditions();
            return emdPlainConditions;
        }

        /// <inheritdoc />
        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // Guids whose scheme cannot be resolved are dropped by OfType<Scheme>, so the title
            // lists only schemes that were found.
            if (SchemeGuids.Length > 0)
            {
                var schemes = SchemeGuids.Select(x => Scheme.GetEnabledOrLastActivated(x, context))
                    .OfType<Scheme>()
                    .ToArray();

                if (schemes.Length > 0)
                {
                    var sb = BuildTitle(schemes, 250);

                    // The first pass allows each name up to 250 characters. If the text runs past
                    // 250, it is rebuilt with a per-name limit of Math.Max(20, 230 / count) - 3.
                    // For 4 schemes that is 57 - 3 = 54 characters; for 20 schemes 230/20 = 11,
                    // raised to 20, then 17. With many schemes the result can still be longer than
                    // 250.
                    if (sb.Length > 250)
                        sb = BuildTitle(schemes, Math.Max(20, 230 / schemes.Length) - 3);

                    Title = sb.ToString();
                    return;
                }
            }
                
            // Used when no guids are configured or none of them resolve to a scheme.
            Title = GlobalStrings.StartSchemeAction_DisplayName;
        }

        private StringBuilder BuildTitle(Scheme[] schemes, int truncate)
        {
            // Builds the prefix, then each name in single quotes; "scheme" becomes "schemes" when
            // more than one is listed, and the related-PNR wording is added only when RelatedPnrs
            // is set.
            var sb = new StringBuilder("Process ");

            if (RelatedPnrs)
                sb.Append(" related PNRs ");

            sb.Append(" by scheme");
            if (schemes.Length > 1)
                sb.Append('s');
            sb.Append(": ");

            // The flag puts ", " before every name except the first.
            var append = false;

            foreach (var scheme in schemes)
            {
                if (append)
                    sb.Append(", ");
                else
                    append = true;

                sb.Append('\'').Append(scheme.Name.Truncate(truncate)).Append('\'');
            }

            return sb;
        }

        /// <inheritdoc />
        public override bool HasProperties => true;

        /// <inheritdoc />
        public override string Description => "Starts reservation processing according to a different scheme.";

        /// <inheritdoc />
        public override Task<bool> IsUseSchemeAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
        {
            // Reports whether this step refers to the given scheme, by plain membership in
            // SchemeGuids.
            return Task.FromResult(SchemeGuids.Length > 0 && SchemeGuids.Any(x => x == schemeGuid));
        }

        /// <inheritdoc />
        protected override async Task<StepLink> OnMakeActionStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
        {
            // The main item decides the mode: related-PNR processing needs it to be a GdsBooking,
            // while same-item mode accepts any main item.
            var mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);

            if (mainItem is null)
            {
                // The history entry lists SupportedMainTypes so the log shows which item types
                // this step expects.
                var historyEvent = HistoryItemActionStepNoMainItem.Record(context, this, null, SupportedMainTypes);
                await instance.FatalAsync(context, Title, "No main item.", historyEvent).ConfigureAwait(false);
                return null;
            }

            // Same-item mode: each configured scheme is started for this instance's own main item.
            // With an empty SchemeGuids the loop does nothing and the step exits at once.
            if (!RelatedPnrs)
            {
                foreach (var schemeGuid in SchemeGuids)
                {
                    #region Prepare start parameters

                    // Each start gets its own child DataContext, which is disposed at the end of
                    // that iteration.
                    var schemeContext = new DataContext(context);
                    await using var schemeContextDisposable = schemeContext.ConfigureAwait(false);

                    // Every start carries the same wake-up, restart, delay and filter settings.
                    var action = new StartGdsSchemeAction(schemeGuid, WakeupImmediately, RestartCompleted, StartDelay,
                        TicketFilter, EmdFilter);

                    #endregion

                    // A null link stops the loop, so guids later in the array are not started.
                    var stepLink = await RunActionAsync(schemeContext, action, instance, ct).ConfigureAwait(false);
                    if (stepLink is null)
                        return null;
                }

                return Exits[0];
            }

            // Related-PNR mode only works on a booking; any other main item ends the instance as
            // fatal.
            if (mainItem is not GdsBooking booking)
            {
                await instance
                    .FatalAsync(context, Title, "No reservation to process related PNRs. Wrong scheme type?")
                    .ConfigureAwait(false);
                return null;
            }

            // A booking without a backoffice id is not an error: a history entry is written and
            // the step moves on.
            if (string.IsNullOrWhiteSpace(booking.BackofficeId?.Id))
            {
                HistoryItemStartSchemeNoBackofficeId.Record(context);
                return Exits[0];
            }

            // Search my scheme
            var myScheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);

            // Every lookup, save and history entry for the other bookings goes through this child
            // context, which is disposed when the block ends, including on the early returns
            // inside it.
            var additionalContext = new DataContext(context);
            await using (additionalContext.ConfigureAwait(false))
            {
                // Search another bookings by BackofficeId
                var otherBookings =
                    (await GdsBooking.FindByBackofficeIdAsync(additionalContext, booking.BackofficeId, ct)
                        .ConfigureAwait(false)).Where(x => x.Id != booking.Id).ToArray();

                // The current booking is filtered out of the search, so an empty result means
                // there are no other PNRs under this backoffice id.
                if (otherBookings.Length == 0)
                {
                    HistoryItemStartSchemeNoRelatedPnrs.Record(additionalContext);
                    return Exits[0];
                }

                // The short id names the source item in history text and stands in as the caller
                // name when the own scheme has no name.
                var sourceItemShortId = ObjectFabric.ParseFullId(booking.FullId, out _, out _);

                foreach (var otherBooking in otherBookings)
                {
                    // Scheme instances of another bookings
                    var otherInstances = await SchemeInstance.FindAsync(additionalContext, otherBooking.FullId, ct)
                        .ConfigureAwait(false);

                    // Every pair of other booking and configured scheme is handled separately, so
                    // one booking can get several instances.
                    foreach (var schemeGuid in SchemeGuids)
                    {
                        var otherScheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, additionalContext, ct)
                            .ConfigureAwait(false);

                        // A scheme that cannot be resolved is recorded and skipped for this
                        // booking only.
                        if (otherScheme is null)
                        {
                            HistoryItemStartSchemeNoScheme.Record(additionalContext, Title, schemeGuid);
                            continue;
                        }

                        // Check compatability
                        if (otherScheme.SchemeType is GdsSchemeType gdsSchemeType &&
                            gdsSchemeType.GdsType != otherBooking.GdsType)
                            continue;

                        // Search instance of scheme
                        var otherSchemeInstance = otherInstances?.FirstOrDefault(x => x.SchemeId == schemeGuid);

                        // Don't exists? Create. 
                        if (otherSchemeInstance is null)
                        {
                            // No instance yet: one is created with StartDelay and a queue priority
                            // one level above the scheme's own priority, then saved before the
                            // history events that point to it are written.
                            _logger.Debug("Creating new instance for {BookId} on scheme {SchemeName}", otherBooking.Id,
                                otherScheme.Name);

                            otherSchemeInstance = new SchemeInstance(otherScheme, otherBooking.FullId,
                                StartDelay,
                                true, JobPriorityEnumExtender.OneLevelUp(otherScheme.QueuePriority));
                            await otherSchemeInstance.SaveAsync(additionalContext, ct: ct).ConfigureAwait(false);

                            HistoryItemCreateSchemeInstance.Event(additionalContext, otherSchemeInstance, otherScheme,
                                instance, "Launch triggered by processing of '" + sourceItemShortId + "'.");

                            HistoryItemCreateOtherSchemeInstance.Record(additionalContext, otherSchemeInstance,
                                otherScheme);
                        }
                        else
                        {
                            // The instance exists, so it is woken up instead of created, subject
                            // to the checks below.
                            _logger.Debug(
                                "Instance for {BookId} already exists on scheme {SchemeName}. State: {State} NextRun: {NextRun}",
                                otherBooking.Id, otherScheme.Name, otherSchemeInstance.State,
                                otherSchemeInstance.NextRun?.ToString("yyyy-MM-dd HH:mm") ?? "null");

                            // The state is read once before any request, so the checks and the
                            // history entries all see the same value.
                            var instanceCurrentState = otherSchemeInstance.State;

                            #region Starting scheme

                            // A NextRun less than 60 seconds ahead, or already in the past, counts
                            // as already scheduled. For example, NextRun 30 s ahead gives 30 < 60,
                            // so nothing is requested; 5 minutes ahead gives 300, so the checks go
                            // on.
                            if (otherSchemeInstance.NextRun is not null &&
                                otherSchemeInstance.NextRun.Value.Subtract(DateTime.UtcNow).TotalSeconds < 60)
                            {
                                // Starting time is already scheduled. Do nothing.

                                HistoryItemRequestImmediateRunAlreadyScheduled.Record(additionalContext,
                                    otherSchemeInstance, instanceCurrentState);
                            }
                            else
                            {
                                #region Check state of the other scheme instance

                                // Only Waiting, Completed, None, Error and Paused instances may be
                                // started.
                                if (!instanceCurrentState.In(
                                        WorkItemStateEnum.Waiting,
                                        WorkItemStateEnum.Completed,
                                        WorkItemStateEnum.None,
                                        WorkItemStateEnum.Error,
                                        WorkItemStateEnum.Paused
                                    ))
                                {
                                    // This return, like the two below it, leaves the whole step,
                                    // so the remaining schemes and bookings are not handled. The
                                    // problem is recorded in the outer context, not in
                                    // additionalContext.
                                    HistoryItemRequestImmediateRunProblem.Record(context,
                                        otherSchemeInstance,
                                        instanceCurrentState,
                                        "The current state does not allow startup.");
                                    return Exits[0];
                                }

                                // At this point NextRun is more than 60 seconds ahead; it is moved
                                // forward only when WakeupImmediately is set.
                                if (otherSchemeInstance.NextRun is not null && !WakeupImmediately)
                                {
                                    HistoryItemRequestImmediateRunProblem.Record(context,
                                        otherSchemeInstance,
                                        instanceCurrentState,
                                        "The next processing time is already scheduled and there is no requirement for an immediate processing start.");
                                    return Exits[0];
                                }

                                // A null NextRun means the instance has nothing scheduled, so it
                                // runs again only when RestartCompleted allows it.
                                if (!RestartCompleted && otherSchemeInstance.NextRun is null)
                                {
                                    HistoryItemRequestImmediateRunProblem.Record(context,
                                        otherSchemeInstance,
                                        instanceCurrentState,
                                        "Processing has already completed and there is no requirement to restart.");
                                    return Exits[0];
                                }

                                #endregion

                                #region Try starting the scheme

                                var delay = StartDelay;

                                AsyncMethodResult requestResult = null;
                                // A zero StartDelay first tries an immediate run at one priority
                                // level above the scheme's queue priority.
                                if (delay == TimeSpan.Zero)
                                {
                                    requestResult = await otherSchemeInstance.RequestRunNowAsync(additionalContext,
                                        myScheme?.Name ?? "Processing of " + sourceItemShortId, Title, ct,
                                        true, false,
                                        JobPriorityEnumExtender.OneLevelUp(otherScheme.QueuePriority)
                                    ).ConfigureAwait(false);
                                }

                                // If no immediate run was tried or it failed, a run is scheduled
                                // instead, and a zero delay is raised to 10 seconds. For example,
                                // StartDelay 0 with a failed immediate request gives now + 10 s;
                                // StartDelay 15 s gives now + 15 s.
                                if (requestResult is null || !requestResult.IsOk)
                                {
                                    if (delay == TimeSpan.Zero)
                                        delay = TimeSpan.FromSeconds(10);

                                    requestResult = await otherSchemeInstance.RequestRunLaterAsync(additionalContext,
                                        myScheme?.Name ?? "Processing of " + sourceItemShortId, Title,
                                        DateTime.UtcNow.Add(delay),
                                        ct, true).ConfigureAwait(false);
                                }

                                // The instance is saved only when the request succeeded; the &&
                                // skips SaveAsync otherwise.
                                var saveOk = requestResult.IsOk &&
                                             await otherSchemeInstance.SaveAsync(additionalContext, ct: ct)
                                                 .ConfigureAwait(false);

                                if (saveOk)
                                {
                                    // The delay actually used is recorded, which can be the
                                    // 10-second fallback rather than StartDelay.
                                    HistoryItemRequestImmediateRunOtherSchemeInstance.Record(additionalContext,
                                        otherSchemeInstance,
                                        delay);
                                }
                                else
                                {
                                    // On a failed request this is the request's message; on a
                                    // failed save it is the message of the request that succeeded.
                                    HistoryItemRequestImmediateRunProblem.Record(additionalContext, otherSchemeInstance,
                                        instanceCurrentState,
                                        requestResult.Message);
                                }

                                #endregion
                            }

                            #endregion
                        }
                    }
                }
            }

            // Reached after every booking and scheme has been handled, or when there was nothing
            // to do.
            return Exits[0];
        }

        /// <summary>
        /// Main item types listed in the no-main-item history entry; each read builds a new array.
        /// </summary>
        private static Type[] SupportedMainTypes => new[]
            { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };

        /// <inheritdoc />
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Base checks run first, and their errors stay alongside the ones added here.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // A list that is empty or holds only Guid.Empty counts as no selection.
            if (SchemeGuids.Length == 0 || SchemeGuids.All(x => x == Guid.Empty))
            {
                Error.AddError("Need to select scheme");
                return;
            }

            // Related-PNR mode needs the scheme that owns this step to process bookings.
            if (RelatedPnrs && Scheme.SchemeType.MainItemType != typeof(GdsBooking))
            {
                Error.AddError("The \"related PNRs\" option can only be used on a PNR processing scheme.");
                return;
            }

            foreach (var schemeGuid in SchemeGuids)
            {
                // The first lookup passes true. If it finds nothing, a second lookup with false
                // decides which message is shown: a hit there is reported as a deleted scheme, a
                // miss as an unknown id. Either way the loop stops, and the remaining guids are
                // not checked.
                var startingScheme = await Scheme.GetAsync(schemeGuid.ToString(), context, true, ct)
                        .ConfigureAwait(false);
                if (startingScheme is null)
                {
                    startingScheme = await Scheme.GetAsync(schemeGuid.ToString(), context, false, ct)
                            .ConfigureAwait(false);

                    Error.AddError(startingScheme is not null
                            ? $"The scheme \"{startingScheme.Name}\" was deleted."
                            : $"The scheme with the given identifier ({schemeGuid}) was not found.");
                    return;
                }

                // In related-PNR mode every started scheme must process bookings too.
                if (RelatedPnrs && startingScheme.SchemeType.MainItemType != typeof(GdsBooking))
                {
                    Error.AddError(
                        $"The scheme \"{startingScheme.Name}\" is not for PNR processing. You selected \"related PNRs\" processing.");
                    return;
                }

                // The error is raised unless CanProcessMainItemFrom allows the pair, or the pair
                // is one of these four: booking from ticket, ticket from booking, booking from
                // EMD, or EMD from booking. For example, a ticket scheme starting an EMD scheme
                // fails when CanProcessMainItemFrom returns false. No return follows, so checking
                // goes on.
                if (!startingScheme.SchemeType.CanProcessMainItemFrom(Scheme.SchemeType) &&
                    !(startingScheme.SchemeType.MainItemType == typeof(GdsBooking) &&
                      Scheme.SchemeType.MainItemType == typeof(GdsTicket)) &&
                    !(startingScheme.SchemeType.MainItemType == typeof(GdsTicket) &&
                      Scheme.SchemeType.MainItemType == typeof(GdsBooking)) &&
                    !startingScheme.SchemeType.CanProcessMainItemFrom(Scheme.SchemeType) &&
                    !(startingScheme.SchemeType.MainItemType == typeof(GdsBooking) &&
                      Scheme.SchemeType.MainItemType == typeof(GdsEmd)) &&
                    (startingScheme.SchemeType.MainItemType != typeof(GdsEmd) ||
                     Scheme.SchemeType.MainItemType != typeof(GdsBooking)))
                {
                    Error.AddError($"The scheme \"{startingScheme.Name}\" cannot process item from this scheme.");
                }

                if (Scheme.SchemeType.MainItemType == typeof(GdsBooking) &&
                    startingScheme.SchemeType.MainItemType == typeof(GdsTicket))
                {
                    #region Check TicketFilter

                    // The ticket filter is checked only when a booking scheme starts a ticket
                    // scheme, and its errors are nested under this step.
                    if (TicketFilter is not null)
                    {
                        await TicketFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
                        if (!TicketFilter.Error.IsClear)
                            Error.AddInnerError(TicketFilter.Error);
                    }

                    #endregion
                }

                if (Scheme.SchemeType.MainItemType == typeof(GdsBooking) &&
                    startingScheme.SchemeType.MainItemType == typeof(GdsEmd))
                {
                    #region Check EmdFilter

                    // The EMD filter is checked only when a booking scheme starts an EMD scheme,
                    // and its errors are nested under this step.
                    if (EmdFilter is not null)
                    {
                        await EmdFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
                        if (!EmdFilter.Error.IsClear)
                            Error.AddInnerError(EmdFilter.Error);
                    }

                    #endregion
                }
            }
        }
    }

}
