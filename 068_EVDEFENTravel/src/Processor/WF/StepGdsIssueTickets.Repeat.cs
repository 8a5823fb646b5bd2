/*
 * Issues tickets for a GDS booking as one workflow step, and checks the step's settings when the
 * scheme is built. At run time it rereads the booking and retries while segments look unfinished.
 * It then picks the ticketing and operational PCCs and runs an IssueTicketAction, which takes one
 * of two forms depending on whether the scheme is an optimization scheme. The answer is mapped to
 * an exit or to an error, fatal or auto-pause call on the instance. When optimization data is
 * present, a successful issue also checks that every ticket was read, rebuilds the actual booking
 * value, records price increases and enforces the threshold. OnCheckAsync and OnTraceCheck
 * validate the configuration and require a later unfiltered ticketing step after any
 * carrier-filtered one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Errors;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Misc;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF.History;
using ExtIssueTicketError = EVDEFEN.Travel.Processor.Actions.ExtIssueTicketError;
using GdsSession = EVDEFEN.Travel.DataFabric.Gds.GdsSession;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Runtime results are reported in two ways: a returned exit, or a null return after the
    /// instance itself has been moved to error, fatal or auto-pause.
    /// </summary>
    public class StepGdsIssueTickets : GdsOptimizationActionStepBase
    {
        /// <summary>
        /// Added to the context when a postponed or restarted ticketing run already left at least
        /// one actual ticket, right before the instance is auto-paused.
        /// </summary>
        public const string UncompletedTicketingAutoPauseMarker = "UncompletedTicketingAutoPause";
        /// <summary>
        /// Removed from the context after every ticketing attempt that returns or throws a
        /// postponement, whatever its result.
        /// </summary>
        public const string UncompletedTicketingRecoverMarker = "UncompletedTicketingRecover";
        public const string PartialTicketingStartedMarker = "PartialTicketingStarted";

        /// <summary>
        /// Sets defaults for new steps. UseExistsPQ and RequestOtherTicketingMode use
        /// DefaultValueHandling.Include, so a saved false or default value is written out and is
        /// not replaced by these constructor values on load.
        /// </summary>
        public StepGdsIssueTickets()
            : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsIssueTickets>())
        {
            UseExistsPQ = true;
            RequestOtherTicketingMode = RequestOtherTicketingModeEnum.Immediately;
            PrintRequest = PrintRequestEnum.None;
            TicketingPccSelector = TicketingPccSelectorEnum.None;
        }

        /// <summary>
        /// Delimited list of segment status codes that block ticketing. It is parsed by
        /// GetWrongStatuses, and any segment with one of these statuses holds the step in its retry
        /// loop.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "StepGdsIssueTickets_WrongStatusCodes")]
        public string WrongStatusCodes { get; set; }

        [Obsolete("Not used")]
        [DataMember]
        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "StepGdsIssueTickets_PrinterCountryCode")]
        public string PrinterCountryCode { get; set; }

        [Obsolete("Not used")]
        [DataMember]
        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "StepGdsIssueTickets_PrinterLNIATA")]
        public string PrinterLNIATA { get; set; }

        [Obsolete("Not used")]
        [DataMember]
        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "StepGdsIssueTickets_InvoicePrinterLNIATA")]
        public string InvoicePrinterLNIATA { get; set; }

        /// <summary>
        /// When not blank, this explicit office takes priority over TicketingPccSelector.
        /// OnCheckAsync requires it to be a known ticketing office of the agency.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "StepGdsIssueTickets_IssueTicketPCC")]
        public string IssueTicketPCC { get; set; }

        /// <summary>
        /// Used only when IssueTicketPCC is blank; see DetermineTicketingPcc.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(Name = "Automatic selection of ticket office")]
        public TicketingPccSelectorEnum TicketingPccSelector { get; set; }

        /// <summary>
        /// Passed to the action only in optimization schemes, and checked again after ticketing
        /// against the baseline cost. OnCheckAsync clears it when the scheme is not an optimization
        /// scheme.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = "StepGdsIssueTickets_Threshold")]
        public MoneyThreshold Threshold { get; set; }

        /// <summary>
        /// Switches the post-ticketing threshold check from one grand-total comparison to one
        /// comparison per ticketed fare quote.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(Name = "Ticketing threshold is per PAX")]
        public bool ThresholdPerPax { get; set; }

        [DataMember]
        [Similar]
        public CommissionCalculationEnum? CommissionCalculation { get; set; }

        [DataMember]
        [Similar]
        public string Commission { get; set; }

        [DataMember]
        [Similar]
        public bool AllowFakeSecureFlightData { get; set; }

        /// <summary>
        /// Passed only to the optimization-scheme form of IssueTicketAction.
        /// </summary>
        [DataMember]
        [Similar]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool UseExistsPQ { get; set; }

        /// <summary>
        /// Passed only in simple ticketing. OnCheckAsync resets it to false in optimization
        /// schemes, where pricing happens on this step.
        /// </summary>
        [DataMember]
        [Similar]
        public bool IgnorePqDateValidity { get; set; }

        /// <summary>
        /// Passed only to the optimization-scheme form of IssueTicketAction.
        /// </summary>
        [DataMember]
        [Similar]
        public bool DisableFarebasisChanges { get; set; }

        /// <summary>
        /// Used by both forms of IssueTicketAction, together with RequestOtherTicketingDelay.
        /// </summary>
        [DataMember]
        [Similar]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public RequestOtherTicketingModeEnum RequestOtherTicketingMode { get; set; }

        [DataMember]
        [Similar]
        public TimeSpan RequestOtherTicketingDelay { get; set; }

        /// <summary>
        /// Flags enum. OnCheckAsync allows it freely on Amadeus, warns about the extended forms on
        /// Galileo, and rejects any non-None value on other GDS types.
        /// </summary>
        [DataMember]
        [Similar]
        public PrintRequestEnum PrintRequest { get; set; }

        [DataMember]
        [Similar]
        public bool RestoreMepFop { get; set; }

        /// <summary>
        /// Carrier filter. When set, OnCheckAsync requires IssueTicketPCC, and OnTraceCheck
        /// requires a later issue step without a filter. The simple form of the action receives
        /// null here instead.
        /// </summary>
        [DataMember]
        [Similar]
        public string[] ProcessingCarriers { get; set; }

        /// <summary>
        /// One carrier gives "Issue tickets for carrier X". Several carriers are joined by
        /// JoinLiterary with " and ", and an empty or null filter gives the generic title.
        /// </summary>
        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            if (ProcessingCarriers is { Length: > 0 })
                Title = ProcessingCarriers.Length == 1
                    ? $"Issue tickets for carrier {ProcessingCarriers[0]}"
                    : $"Issue tickets for carriers {ProcessingCarriers.JoinLiterary(" and ")}";
            else
                Title = "Issue ticket";
        }

        [DataMember(Name = "invertexits")]
        public bool InvertExits { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Exits[0] is OK and Exits[1] is Error. The Error exit is returned for dry runs, for
        /// segments that never become ready, and for Wrong answers that carry a specific extended
        /// error.
        /// </summary>
        protected override StepLink[] OnBuildExits() => new[]
        {
            new StepLink(GlobalStrings.OK, ExitPositionEnum.Right, true),
            new StepLink(GlobalStrings.Error)
        };

        /// <summary>
        /// Optimization data is required only for optimization schemes, so in simple schemes data
        /// can be null, and the method checks for it before each use.
        /// </summary>
        protected override bool RequireOptimizationData => Scheme?.SchemeType is GdsOptimizationSchemeType;

        protected override async Task<StepLink> OnMakeGdsOptimizationActionStepAsync(SchemeInstance instance,
            GdsBookingOptimizationData data, GdsBooking book, GdsSession session, DataContext context,
            System.Threading.CancellationToken ct)
        {
            // A dry run records history and leaves by the Error exit without touching the GDS.
            if (instance.DryRun)
            {
                HistoryItemIssueTicketStepDryRun.Record(context, session, this);
                return Exits[1];
            }

            var gds = book.GdsType;
            var useSimpleTicketing = !(Scheme.SchemeType is GdsOptimizationSchemeType);
            var wrongStatuses = GetWrongStatuses();

            // Asks for the before-ticketing part of the booking, then commits and rereads, so that
            // the segment checks below see current GDS data. If the commit fails, the instance is
            // put in error and the step returns null.
            session.RequestRead(GdsBookingPartEnum.BeforeIssueTicket);
            var res = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
            if (!res.OK)
            {
                var history = HistoryItemErrorCommitReread.Record(context, session, res);
                await instance.ErrorAsync(context, Title, history);
                return null;
            }

            // Holds all last fare quotes. Only the INF ones are kept, and a zero total marks a
            // free infant, which is only logged.
            var infants = book.GetLastPQs(context);
            var infantDiscounts = infants.Where(x => PaxTypesComparer.Default.Equals("INF", x.PaxType)).ToArray();
            var freeInfants = infantDiscounts.Any(cst => cst.Total.Amount == 0);
            if (freeInfants)
                _logger.Debug("Booking has free infant");

            // The loop checks the segments at most six times. After each of the first five failed
            // checks it records history, waits 1.5 seconds and rereads, which adds up to about 7.5
            // seconds of waiting. The sixth pass drops the counter to 0, so it neither waits nor
            // repeats.
            var tryCounter = 6;
            GdsFlightSegment[] wrongSegments = null;
            do
            {
                tryCounter--;
                // A segment is wrong if its status is in the configured list. On GDS types other
                // than Sabre and Apollo it is also wrong when its SupplierRef is blank or
                // "PENDING".
                wrongSegments = book.GetRealFlightSegments(context)
                    .Where(x =>
                        wrongStatuses.Any(y => x.Status == y) ||
                        (gds != GdsEnum.Sabre
                         && gds != GdsEnum.Apollo
                         && (string.IsNullOrWhiteSpace(x.SupplierRef) || x.SupplierRef == "PENDING"))
                    ).ToArray();
                if (tryCounter > 0 && wrongSegments.Length != 0)
                {
                    HistoryItemIssueTicketStepWrongSegments.Record(context, session, this, wrongSegments);
                    await Task.Delay(1500, ct).ConfigureAwait(false);
                    session.RequestRead(GdsBookingPartEnum.BeforeIssueTicket);
                    await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                }
            } while (tryCounter > 0 && wrongSegments is { Length: > 0 });

            // Segments still wrong after the last check stop the step through the Error exit,
            // before any ticketing is tried.
            if (wrongSegments is { Length: > 0 })
            {
                HistoryItemIssueTicketStepWrongSegmentsStop.Record(context, session, this, wrongSegments);
                return Exits[1];
            }

            // The operational PCC comes first from the optimization data, then from the instance,
            // and finally from the scheme type's rule for this booking.
            var operationalPcc = data?.OperationalPCC ?? instance.OperationalPcc
                                                       ?? (Scheme.SchemeType as GdsSchemeType)?.GetOperationalPcc(book);
            var ticketingPcc = DetermineTicketingPcc(book);
            GdsIssueTicketActionAnswer res2 = null;
            PostponeRequestData postponeTicketingRequest = null;
            var postponeCaught = false;
            // A PostponeNeededException is caught, not allowed to propagate, and turned into
            // auto-pause or error handling below. Its postponement data is kept together with the
            // session id.
            try
            {
                if (useSimpleTicketing)
                {
                    var action = new IssueTicketAction(
                        ticketingPcc,
                        operationalPcc,
                        CommissionCalculation,
                        Commission,
                        AllowFakeSecureFlightData,
                        RequestOtherTicketingMode,
                        RequestOtherTicketingDelay,
                        PrintRequest,
                        RestoreMepFop,
                        IgnorePqDateValidity,
                        null
                    );
                    var res3 = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                    res2 = res3 as GdsIssueTicketActionAnswer;
                }
                else
                {
                    var action = new IssueTicketAction(
                        ticketingPcc,
                        operationalPcc,
                        Threshold,
                        ThresholdPerPax,
                        CommissionCalculation,
                        Commission,
                        AllowFakeSecureFlightData,
                        UseExistsPQ,
                        DisableFarebasisChanges,
                        RequestOtherTicketingMode,
                        RequestOtherTicketingDelay,
                        PrintRequest,
                        RestoreMepFop,
                        ProcessingCarriers);
                    var res3 = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                    res2 = res3 as GdsIssueTicketActionAnswer;
                }
            }
            catch (PostponeNeededException e)
            {
                _logger.Warning(e, "Replace postpone to auto-pause");
                postponeCaught = true;
                postponeTicketingRequest = new PostponeRequestData(e, session?.SessionId);
            }

            // Issued numbers are stored in the optimization data at once, so they are kept even if
            // a later check fails.
            if (res2?.IssuedTicketNumbers?.Length > 0)
            {
                data?.AddIssuedTicketNumbers(res2.Issued, res2.IssuedTicketNumbers);
            }

            context.RemoveToken(UncompletedTicketingRecoverMarker);

            // An answer whose extended error is RestartProcessing takes the same path as a thrown
            // postponement.
            postponeCaught |= (res2?.ExtError ?? ExtIssueTicketError.None) == ExtIssueTicketError.RestartProcessing;

            if (postponeCaught)
            {
                var historyError =
                    HistoryItemIssueTicketStepError.Record(context, session, this, res2?.TotalError);

                // When nothing was thrown, a default postponement request is built from the title,
                // a 5-minute span, a 30-minute span and the session id.
                postponeTicketingRequest ??= new PostponeRequestData(Title, TimeSpan.FromMinutes(5),
                    TimeSpan.FromMinutes(30), session?.SessionId);
                // Any ticket issued by this run, or any actual ticket already in the booking,
                // leads to auto-pause with the marker. With no ticket at all, the instance goes to
                // error with the same postponement data.
                bool isDoneSomething = res2?.IssuedTicketNumbers?.Any() == true;
                if (!isDoneSomething)
                {
                    isDoneSomething = (await book
                        .GetTicketsAsync(context, ct, false))
                        .Any(x => x.IsActual);
                }

                if (isDoneSomething)
                {
                    context.AddToken(UncompletedTicketingAutoPauseMarker);
                    _logger.Debug("There is at least one actual ticket in the reservation. Use auto-pause");
                    await instance.AutoPauseAsync(context, historyError, this, postponeTicketingRequest);
                }
                else
                {
                    _logger.Debug("The reservation does not have an actual ticket. Use error");
                    await instance.ErrorAsync(context, historyError, postponeTicketingRequest);
                }

                return null;
            }

            // From here on no postponement was caught, so the action's state decides the result.
            var actionState = res2.State;

            switch (actionState)
            {
                // AlreadyDone leaves through OK with no cost processing.
                case ActionStateEnum.AlreadyDone:
                    return Exits[0];
                case ActionStateEnum.Successfull:
                {
                    // Without optimization data, as in simple schemes, success goes straight to OK
                    // because there are no baseline costs to compare.
                    if (data == null)
                        return Exits[0];

                    data.FixPreviousCosts(context, gds);
                    instance.RecallError(context, GetType());

                    var succeedProceedActualValues = false;
                    var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                    var issuedTicketNumbers = res2.IssuedTicketNumbers;
                    var errorInfoChunks = new List<(string ticketNumber, string errorInfo)>();
                    // Each issued number must match a booking ticket whose full record reads as
                    // Synced. A number with no matching ticket counts as "Cannot read ticket from
                    // GDS". An exception while reading is only logged, and that ticket is not
                    // added to the failures.
                    foreach (var issuedTicketNumber in issuedTicketNumbers)
                    {
                        var localTicket = tickets.FirstOrDefault(x => x.TicketNo == issuedTicketNumber);
                        try
                        {
                            var localTicketFull = localTicket == null
                                ? null
                                : await localTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                            if (localTicketFull?.SyncState != SyncStateEnum.Synced)
                                errorInfoChunks.Add((issuedTicketNumber,
                                    localTicketFull?.LastSyncError ?? "Cannot read ticket from GDS"));
                        }
                        catch (Exception e)
                        {
                            _logger.Warning(e, "Cannot read ticket {TicketNo}", issuedTicketNumber);
                        }
                    }

                    // ErrorInfo lists each failed ticket with its own message. The fatal message
                    // joins only distinct messages with "; ", so two tickets failing with the same
                    // text show that text once.
                    if (errorInfoChunks.Count > 0)
                    {
                        res2.ErrorInfo =
                            "Not all issued tickets were successfully read from the GDS:\n" +
                            string.Join("\r\n", errorInfoChunks.Select(x => $"{x.ticketNumber}: {x.errorInfo}"));
                        var errorInfo = string.Join("; ",
                            errorInfoChunks.Select(x => x.errorInfo).Distinct().ToArray());
                        var historyError1 =
                            HistoryItemIssueTicketStepError.Record(context, session, this, res2.TotalError);
                        context.AddSystemError(new SystemError(Title,
                            "Not all issued tickets were successfully read from the GDS",
                            res2.ErrorInfo));
                        await instance.FatalAsync(context, Title, $"Ticketing error: {errorInfo}", historyError1)
                            .ConfigureAwait(false);
                        return null;
                    }

                    GdsStoredPqBase[] ticketed;
                    try
                    {
                        // Ticket values are refreshed first. Then an actual pricing solution is
                        // built in the upper-cased operational currency and valued through
                        // GetCurrentBookingValueAction.
                        await book.GetTicketsAndUpdateTicketValueAsync(context, false, ct)
                            .ConfigureAwait(false);
                        var values = await
                            GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book,
                                    data.OperationalCurrency?.ToUpperInvariant(),
                                    data.DefaultFareType,
                                    operationalPcc,
                                    null,
                                    null,
                                    false,
                                    false,
                                    ct)
                                .ConfigureAwait(false);
                        var pq = values;
                        var action = new GetCurrentBookingValueAction(pq, false, false, operationalPcc);
                        var res3 = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                        var answer = (res3 as GetCurrentBookingValueActionAnswer);
                        // If the valuation fails: a Fatal state makes the instance fatal and
                        // returns null, and a Delayed state returns null with no further handling
                        // here. Any other state sets an error on the instance but still leaves
                        // through OK, because the tickets are already issued.
                        if (answer is not { State: ActionStateEnum.Successfull })
                        {
                            _logger.Error("Cannot get actual booking value after ticketing. {Error}",
                                answer?.ErrorInfo);
                            if (answer?.State == ActionStateEnum.Fatal)
                            {
                                var historyError1 =
                                    HistoryItemIssueTicketStepErrorValueAfter.Record(context, session, this, answer.ErrorInfo);
                                await instance.FatalAsync(context, Title,
                                        "Cannot get actual booking value after ticketing.", historyError1)
                                    .ConfigureAwait(false);
                                return null;
                            }

                            if (answer?.State == ActionStateEnum.Delayed)
                                return null;
                            
                            var historyError =
                                HistoryItemIssueTicketStepErrorValueAfter.Record(context, session, this, answer?.ErrorInfo);
                            await instance.SetErrorAsync(context, historyError).ConfigureAwait(false);
                            return Exits[0];
                        }
                        
                        // Ticketed quotes are the actual quotes of every pricing parameter that is
                        // not a test pricing. A null IsTestPricing counts as not a test.
                        ticketed = values.PricingParameters
                            .Where(x => !x.IsTestPricing ?? true)
                            .SelectMany(x => x.GetActuals(context, book))
                            .ToArray();

                        // The evaluated values, actual quotes and pricing solution are applied and
                        // saved to the optimization data before the booking is saved. Apollo's
                        // later reread runs only if the valuation returned at least one
                        // GdsEvaluation.
                        data.ApplyActualEvaluated(context, answer.Values, false, book.GetRealFlightSegments(context));

                        data.ApplyActualValues(context, book, ticketed.ToArray<GdsPQ>());

                        data.SetPricingSolution(context, action.PricingSolution);
                        await data.SaveAsync(context, true, ct);

                        succeedProceedActualValues =
                            answer.Values.OfType<GdsEvaluation>().Any();
                        await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                    }
                    catch (ApplicationException e)
                    {
                        // don't delay or auto pause. Error
                        var historyError1 =
                            HistoryItemIssueTicketStepError.Record(context, session, this, e);
                        // Unlike the fatal paths, this error path still returns the OK exit.
                        await instance.SetErrorAsync(context, historyError1).ConfigureAwait(false);
                        return Exits[0];
                    }

                    // Records the ticketed total next to the booking's actual tickets, read again
                    // from the booking.
                    var data2 = data.TicketsTotal;
                    HistoryItemIssueTicketStepTicketCost.Record(context, session, this, data2,
                        (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
                        .Where(x => x.IsActual));
                    _logger.Debug(
                        "Before calculating deltas after ticketing. PreviousEvaluated={PreviousEvaluated} ActualValues={ActualValues}",
                        data.ActualValues?.Display(),
                        data.ActualEvaluated?.Display());

                    // The baseline for comparison is the previous evaluation, or the previous
                    // values when the evaluation's grand total is infinite.
                    var data3 = data.PreviousEvaluated;
                    if (data3?.GrandTotal()?.IsInfinity == true)
                        data3 = data.PreviousValues;

                    // A nonzero increase is recorded in one of two ways. If the operational
                    // currency differs from the currency of the first actual value, a rebooking
                    // fact carrying the negated increase records a currency change. Otherwise it
                    // is recorded as a pricing increase.
                    var priceMod = data.GetCurrentIncrease(context);
                    if (priceMod.Amount.HasValue && priceMod.Amount.Value != 0)
                    {
                        if (data.OperationalCurrency != data.ActualValues?.FirstOrDefault()?.Total?.Currency)
                        {
                            var rf = new GdsRebookingFact(book.Id, DateTime.UtcNow, MoneyValue.Empty - priceMod,
                                book.GetPassengers(context), session.MineSignature, false, data.OperationalPCC,
                                false, orginateIata: data3?.FirstOrDefault()?.PCC, instance.GuidId);
                            await data.AddTicketingChangeCurrencyIncreaseAsync(context, book, instance,
                                    rf)
                                .ConfigureAwait(false);

                            HistoryItemIssueTicketStepCurrencyChangeIncrease.Record(context, session, this,
                                data.ActualValues.GrandTotal(context, data.OperationalCurrency), data3.GrandTotal(context, data.OperationalCurrency),
                                priceMod);
                        }
                        else
                        {
                            await data.AddPricingIncreaseAsync(context, book, instance,
                                    $"Creating new {GdsSession.PqName(gds)} before ticket issuing")
                                .ConfigureAwait(false);
                            HistoryItemIssueTicketStepPqIncrease.Record(context, session, this,
                                data.ActualValues.GrandTotal(context, data.OperationalCurrency), data3.GrandTotal(context, data.OperationalCurrency),
                                priceMod);
                        }
                    }

                    // Previous costs are fixed again so that they include the increase just
                    // recorded.
                    data.FixPreviousCosts(context, gds);

                    // The threshold is checked only when the price went up. A decrease or zero
                    // change never fails the step here.
                    if (Threshold != null && priceMod is { Amount: > 0 })
                    {
                        if (ThresholdPerPax)
                        {
                            // Each ticketed quote is compared with the baseline quote that has the
                            // same segments and shares one of its passengers. For example, a
                            // baseline of 200 and a ticketed total of 230 give an absolute
                            // difference of 30, which is passed to CheckThreshold together with
                            // the percentage from MoneyValue.Percent.
                            var thrs = ticketed;
                            foreach (var ticketedPq in thrs)
                            {
                                var pq = data3?.FirstOrDefault(x =>
                                    ticketedPq.SameSegments(x) && x.HasOneOfPaxes(ticketedPq.PaxIndexes));
                                var current = ticketedPq.Total;
                                var pqv = pq?.Total;
                                var diff = current - pqv;
                                var urPer = diff.Amount ?? 0;
                                var urPerP = MoneyValue.Percent(diff, pqv);
                                if (Threshold.CheckThreshold(urPer, urPerP))
                                {
                                    var historyError1 =
                                        HistoryItemIssueTicketThresholdPerPaxAfterTicketing.Record(context, pqv,
                                            ticketedPq, Threshold);
                                    await instance.FatalAsync(context, Title, "Threshold exceeded.", historyError1)
                                        .ConfigureAwait(false);
                                    return null;
                                }
                            }
                        }
                        else
                        {
                            // Both grand totals are converted to the operational currency, so one
                            // absolute and one percentage difference decide the whole booking.
                            var u1 = data3?.GrandTotal(context, data.OperationalCurrency);
                            var u2 = ticketed.GrandTotal(context, data.OperationalCurrency);
                            var u3 = u2 - u1;
                            var urA = u3.Amount ?? 0;
                            var urAP = MoneyValue.Percent(u3, u1);
                            if (Threshold.CheckThreshold(urA, urAP))
                            {
                                var historyError =
                                    HistoryItemIssueTicketThresholdGrandAfterTicketing.Record(context, u1, u2,
                                        Threshold);
                                await instance.FatalAsync(context, Title, "Threshold exceeded.", historyError)
                                    .ConfigureAwait(false);
                                return null;
                            }
                        }
                    }

                    // Only on Apollo, and only after actual evaluations were obtained, the session
                    // is dropped and reread. A failure there sets an error but does not change the
                    // OK exit.
                    if (session.GDSType == GdsEnum.Apollo && succeedProceedActualValues)
                    {
                        var res4 = await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                        if (!res4.OK)
                        {
                            var historyError = HistoryItemErrorIgnoreReread.Record(context, session, res4);
                            await instance.SetErrorAsync(context, historyError).ConfigureAwait(false);
                        }
                    }

                    return Exits[0];
                }
                // A Wrong answer with no extended error, or with RestartProcessing, puts the
                // instance in error and returns null. Any other extended error takes the Error
                // exit so the scheme can branch on it.
                case ActionStateEnum.Wrong:
                    var historyError2 =
                        HistoryItemIssueTicketStepError.Record(context, session, this, res2?.TotalError);
                    if ((res2?.ExtError ?? 0) == ExtIssueTicketError.None ||
                        (res2?.ExtError ?? 0) == ExtIssueTicketError.RestartProcessing)
                    {
                        await instance.ErrorAsync(context, historyError2).ConfigureAwait(false);
                        return null;
                    }

                    return Exits[1];
                // A Fatal answer records history and ends the instance as fatal.
                case ActionStateEnum.Fatal:
                    var historyError3 =
                        HistoryItemIssueTicketStepError.Record(context, session, this, res2?.TotalError);
                    await instance.FatalAsync(context, Title, "Ticketing error.", historyError3)
                        .ConfigureAwait(false);
                    return null;
            }

            // Any state not matched above returns null with no further handling here.
            return null;
        }

        /// <summary>
        /// An explicit IssueTicketPCC wins. Otherwise the selector picks the PNR creation PCC,
        /// falling back to the home PCC, or the PNR owner's home PCC. None gives null, which is
        /// passed to the action unchanged.
        /// </summary>
        private string DetermineTicketingPcc(GdsBooking book)
        {
            if (!string.IsNullOrWhiteSpace(IssueTicketPCC))
                return IssueTicketPCC;

            return TicketingPccSelector switch
            {
                TicketingPccSelectorEnum.PnrCreationPcc => book.CreationPcc ?? book.HomePCC,
                TicketingPccSelectorEnum.PnrOwnerPcc => book.HomePCC,
                _ => null
            };
        }

        /// <summary>
        /// With a carrier filter, callbacks are registered for later issue steps. The first
        /// callback drops the registration when a later issue step without a filter is reached on
        /// the path. The second reports an error at the end of a still-registered trace, unless
        /// this step left through its Error exit.
        /// </summary>
        protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
            base.OnTraceCheck(context, traceCheckData);

            if (ProcessingCarriers is { Length: > 0 }) traceCheckData.AddCallbacks(this, new[] { typeof(StepGdsIssueTickets) }, (dataContext, step, data) =>
            {
                var r = step as StepGdsIssueTickets;
                if (r != null && (r.ProcessingCarriers?.Length ?? 0) == 0)
                {
                    data.RemoveCallbacks(this);
                }
            }, (dataContext, finalStep, data) =>
            {
                var me = data.Trace.First(x => x.Step == this);
                if (me.StepExit == Exits[1]) return;
                
                // The error message shows the path from this step onward, with each title cut to
                // 20 characters.
                string res = String.Join(" -> ", data.Trace
                    .SkipWhile(x => x != me)
                    .Select(x => x.Title?.Truncate(20)));
                
                Error.AddError($"After using ticket issuance with a filter by carriers, the scheme must include a stage for issuing tickets for all carriers (without a filter).\n{res} -> {finalStep.Title.Truncate(20)}");
            });
        }

        /// <summary>
        /// Besides reporting errors and warnings, this check also changes settings: it clears
        /// Threshold in simple schemes and resets IgnorePqDateValidity in optimization schemes.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // The GDS type comes from the scheme check variables, with the enum default when none
            // is set.
            var gds = checkData.GetValue(SchemeCheckVariableEnum.GdsFlag, default(GdsEnum));

            if (ProcessingCarriers is { Length: > 0 } && string.IsNullOrWhiteSpace(IssueTicketPCC))
            {
                Error.AddError($"It is necessary to specify the ticket issuing {GdsSession.PccName(gds)} when using the filter by carriers.");
            }
            
            if (!string.IsNullOrWhiteSpace(IssueTicketPCC))
            {
                // The explicit office must exist in the agency's office list for this GDS and must
                // be able to issue tickets.
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, IssueTicketPCC, ct: ct)
                    .ConfigureAwait(false);
                if (office == null)
                {
                    var pccName = GdsSession.PccName(gds);
                    Error.AddError($"{pccName} {IssueTicketPCC} in step \"{Title}\" is not in the list of {pccName}s for this agency.");
                }
                else if (!office.CanTicketing)
                {
                    Error.AddError(
                        $"{GdsSession.PccName(gds)} {IssueTicketPCC} in step \"{Title}\" is not set as ticketing office.");
                }
            }

            var useSimpleTicketing = !(Scheme.SchemeType is GdsOptimizationSchemeType);

            if (useSimpleTicketing && Threshold != null)
            {
                Error.AddWarning("Threshold value will be ignored as no pricing on this stage allowed.");
                Threshold = null;
            }
            
            if (!useSimpleTicketing && IgnorePqDateValidity)
            {
                Error.AddWarning("Fare quote time validation will not be ignored as pricing on this stage allowed.");
                IgnorePqDateValidity = false;
            }
            
            // On Galileo, the extended print forms only trigger a warning. On any GDS except
            // Galileo and Amadeus, a print request of any kind is an error.
            if (gds == GdsEnum.Galileo)
            {
                if (PrintRequest.HasFlag(PrintRequestEnum.InvoiceExtended) ||
                    PrintRequest.HasFlag(PrintRequestEnum.PassengerItineraryReceiptExtended))
                    Error.AddWarning(
                        "Sabre doesn't use extended form of print. Common form will be used.");
            }
            else if (gds != GdsEnum.Amadeus && PrintRequest != PrintRequestEnum.None)
            {
                Error.AddError($"{gds} doesn't support invoice/itinerary print on ticketing.");
            }
        }

        /// <summary>
        /// Every CheckTicketingErrorCondition is removed from all four condition lists, for every
        /// exit of this step.
        /// </summary>
        protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
        {
            return new TracedCondition(
                possibleCondition.TrueConditions.Where(y => !(y is CheckTicketingErrorCondition)).ToArray(),
                possibleCondition.FalseConditions.Where(y => !(y is CheckTicketingErrorCondition)).ToArray(),
                possibleCondition.CanBeTrueConditions.Where(y => !(y is CheckTicketingErrorCondition)).ToArray(),
                possibleCondition.CanBeFalseConditions.Where(y => !(y is CheckTicketingErrorCondition)).ToArray());
        }

        /// <summary>
        /// Never returns null. A blank setting gives an empty list, and repeated codes are kept
        /// only once.
        /// </summary>
        [ItemNotNull]
        private List<string> GetWrongStatuses()
        {
            List<string> wrongStatuses = null;
            if (!string.IsNullOrWhiteSpace(WrongStatusCodes))
            {
                var statuses = WrongStatusCodes.SplitToArray();
                if (statuses.Length > 0)
                    wrongStatuses = statuses.Distinct().ToList();
            }

            return wrongStatuses ?? new();
        }
    }
}
