using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Enums;
using EVDEFEN.Guard.Core;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.WF.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;
using ThreadTask = System.Threading.Tasks.Task;

namespace EVDEFEN.Travel.Processor.WF
{
	[DataContract]
	public partial class GdsStartStep : GdsStartStepBase
	{
        private const string StopAccordingSettingsProblem = "Reservation processing has been stopped according to the configured settings.";

        private string _deleteWarningOnTicketTagCheck;

		public GdsStartStep() : base(Serilog.Log.ForContext<GdsStartStep>())
		{
            OldThresholds = new List<GdsStartThreshold>();
			GdsThresholds = new List<GdsThreshold>();
            OutOfItineraryIsFatal = true;
        }

		public override bool HasProperties => true;

		protected override ThreadTask OnCheckAsync(
			DataContext context, CheckData checkData, CancellationToken ct)
        {
			// Without thresholds, every fare increase is acknowledged automatically.
			if (GdsThresholds == null || GdsThresholds.Count == 0)
            {
                Error.AddWarning("Fare increases rules are not defined in the Start step. Any fare increase will be automatically acknowledged.");
            }

            var gds = checkData.GetValue(SchemeCheckVariableEnum.GDSType, GdsEnum.None);
            // HX recovery is supported only for Sabre, Amadeus and Apollo. For any other GDS the
            // setting is switched off during the check.
            if (RecoveryHxEnabled && gds != GdsEnum.Sabre && gds != GdsEnum.Amadeus && gds != GdsEnum.Apollo)
            {
                Error.AddWarning($"HX segments recovery is not available for {gds}. This setting will be disabled.");
                RecoveryHxEnabled = false;
            }
            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
            base.OnTraceCheck(context, traceCheckData);

            // The warning is created only once per step. Its handle stays in the field while the
            // warning is outstanding. The callback lets a later ConditionsStep that checks for a
            // ticketing request withdraw it.
            if (_deleteWarningOnTicketTagCheck == null && GdsThresholds?.Count(x => x.Action.HasFlag(GdsStartActionEnum.IssueTicket)) > 0)
            {
                _deleteWarningOnTicketTagCheck =
                    Error.AddWarning("The Fare increase rule in the Start step creates a ticketing request, " +
                                             "which is not checked by any of the conditions in the schema." +
                                             "<br>Please add a condition that checks for the ticketing request before the step Issue Ticket.");
                if (_deleteWarningOnTicketTagCheck != null)
                    traceCheckData.AddCallbacks(this, new[] { typeof(ConditionsStep) }, CheckTicketTag, null);
            }
        }

        private void CheckTicketTag(
            DataContext context, Step currentStep, TraceCheckData traceCheckData)
        {
            // Callbacks can still arrive after the warning was withdrawn. A null handle means
            // there is nothing left to do.
            if (_deleteWarningOnTicketTagCheck == null) return;

            if (!(currentStep is ConditionsStep conditionsStep)) return;

            if (conditionsStep.Filter.HasConditionType(typeof(HasTicketingRequestCondition)))
            {
                Error.RemoveWarning(_deleteWarningOnTicketTagCheck);
                _deleteWarningOnTicketTagCheck = null;
                traceCheckData.RemoveCallbacks(this);
            }
        }

#if false // older inline form of the start flow (ThresholdResult, StatusEnum, StepLink.Successor exist nowhere); the built flow is ProcessAsync in GdsStartStep.Process.cs, which OnGdsStartAsync there calls
        protected override async Task<StepLink> OnGdsStartAsync(
            SchemeInstance instance, DataContext context, Travel.DataFabric.Gds.GdsSession session, GdsBooking book,
            GdsSchemeType schemeType, CancellationToken ct)
        {
            var vars = new ProcessingVariables(instance, context, session, book, schemeType);
            await PrepareOptimizationDataAsync(vars, ct).ConfigureAwait(false);
            if (await FailOnRouteOrJourneyAsync(vars, ct).ConfigureAwait(false)) return StepLink.Successor;

            var newLastPQs = (await book.GetLastPQsAsync(context, false, ct).ConfigureAwait(false)).ToArray();
            if (!CompareTo(vars.StoredLastPQs, newLastPQs))
            {
                _logger.Debug("Book changed");
                // The offline flag is sticky. Any of these conditions switches it on, and none
                // switches it off.
                vars.IsOffline = vars.IsOffline
                                 || session.OfflineAction != OfflineActionEnum.None
                                 || session.GDSType != GdsEnum.Apollo
                                 || session.LastOfflineId.HasValue
                                 || session.LastAmadeusOfflineOptions.HasValue
                                 || book.WorkflowId.Length > 0;

                if (vars.IsOffline)
                {
                    const string FareBasesWereNotChanged = "Fare bases were not changed";

                    // This match is exact and case-sensitive. ClassifyOfflineChangesAsync compares
                    // the same note ignoring case.
                    if (FareBasesWereNotChanged == session.Note)
                    {
                        vars.IsOfflineStart = false;
                        await ClassifyOfflineChangesAsync(vars, "Start from offline pricing", ct, _logger).ConfigureAwait(false);
                    }
                }

                // IsOfflineStart is reset from the session type on every changed-book path. This
                // runs after the classification above, whatever value that branch set.
                vars.IsOfflineStart = session.SessionType.HasFlag(GdsSessionTypeEnum.Offline);
            }
            else if (vars.OperationalPccChanged)
            {
                _logger.Debug("OperationalPccChanged");
                await PrepareCurrentPricingSolutionAsync(vars, false, ct).ConfigureAwait(false);
            }

            vars.UpdateState();
            if (!vars.History.Contains(vars.Status))
            {
                // Declared once per status. The last argument is false only for TicketNeed.
                await vars.History.DeclareStatusAsync(context, session, vars.Status, true, vars.Status != StatusEnum.TicketNeed, ct).ConfigureAwait(false);
            }

            // The segment check is skipped once the booking is out of itinerary or completed.
            if (!vars.OutOfItinerary
                && !await vars.CurrentPricingSolution.CheckForAllSegmentsFoundAsync(context, book, session, vars.Program, ct).ConfigureAwait(false)
                && vars.Status != StatusEnum.Completed)
            {
                vars.OutOfItinerary = true;
                _logger.Debug("OutOfItinerary");
                // When the step is not fatal and this is not the first run, the booking is only
                // marked out of itinerary and processing moves on.
                if (OutOfItineraryIsFatal || vars.IsFirstRun)
                {
                    await session.AddCommandAsync(context, session.NoPqCommand, true,
                            "calling no pq on segment not found in itinerary in start step", false, ct)
                                                  .ConfigureAwait(false);
                    await instance.FatalAsync(
                                      context, Title, "Flight changed.", HistoryItemStatusChange.Record(this, vars.Status))
                                  .ConfigureAwait(false);
                }
                return StepLink.Successor;
            }

			PrepareFareBases(vars);

            // When no new fare basis code appears, only the total change is handled and threshold
            // evaluation is skipped.
            if (!CheckForNewFareBaseCodes(vars.PreviousActualSolution.RequestedActualPQs,
                                          vars.CurrentPricingSolution.RequestedActualPQs))
            {
                ProcessNonFareBaseTotalChange(vars);
                return StepLink.Successor;
            }

            var fareBasesFound = true;
            // Brands are checked only for branded bookings that have at least one pricing in
            // Actual mode.
            if (vars.Book.Brand.HasValue && vars.CurrentPricingSolution.PricingParameters.Any(x => x.FareParameters.Mode == FareCalculationModeEnum.Actual))
            {
                fareBasesFound = await CheckBrandForFareBaseCodesAsync(vars, ct).ConfigureAwait(false);
            }

            await LoadCurrentRepricesAsync(vars, ct).ConfigureAwait(false);

            // HX segments are restored only when recovery is enabled, a fare base is sold out, and
            // the itinerary actually has HX segments.
            var needRestoreHxSegments =
                RecoveryHxEnabled && FareBaseChecker.CheckForFareBaseCodes(context, vars.CurrentPricingSolution.ActualPQs, vars.CurrentPricingSolution.PricingParameters, FareUnavailableStatusEnum.Sold);
            if (needRestoreHxSegments && vars.Book.CurrentItinerary.Any(x => x.AirMessageResult == AirMessageResultEnum.HX))
            {
                await vars.Session.AddCommandAsync(vars.Context, vars.Session.ItineraryUpdateCommand, true, "It is necessary to restore HX segments.", true, ct).ConfigureAwait(false);
            }

            ThresholdResult currentThreshold;
			GdsStartActionEnum action = GdsStartActionEnum.DoNothing;
			bool foundEqualInRemake = false;

			// With no current actuals there are two outcomes. If the fare bases were found, or the
			// brand check did not run, the booking is declared sold out and processing stops. If
			// not, a zero threshold is used and both drop flags are raised.
			if (vars.CurrentPricingSolution.ActualPQs.Length > 0)
			{
				currentThreshold = CalculateThreshold(vars.PreviousActualSolution, vars.CurrentPricingSolution);
			}
			else
			{
                if (fareBasesFound)
                {
                    _logger.Information("Fare bases out of availability");
                    _logger.Debug("Adding Sold out because current actuals are empty");
                    await vars.History.DeclareStatusAsync(
                                  context, session, StatusEnum.SoldOut, true, true, ct).ConfigureAwait(false);
                    await instance.FatalAsync(
                                      context, Title, "Fare bases out of availability", vars.History.SoldOut)
                                  .ConfigureAwait(false);
                    await session.AddCommandAsync(context, session.NoPqCommand, true,
                        "calling no pq on sold out in start step", false, ct)
                                 .ConfigureAwait(false);
                    return StepLink.Successor;
                }

                // Zero amount in the previous solution's currency, so later comparisons stay in
                // one currency.
                currentThreshold = new ThresholdResult(0, vars.PreviousActualSolution.ActualPQCurrency);
			    vars.FareBasesDropped = true;
			    vars.PainFareBasesDropped = true;
			}

			await EvaluatePreviousRemakeAsync(vars, ct).ConfigureAwait(false);

			// A matching old price-guarantee rule takes precedence. Otherwise dropped fare bases
			// always stop with StopFareDrop, and only undropped ones consult the configured
			// thresholds.
			if (!OldPriceGuaranteeThreshold(session, book, vars, currentThreshold, ref action, ref foundEqualInRemake))
            {
                action = vars.FareBasesDropped
                             ? GdsStartActionEnum.StopFareDrop
                             : DefineActionsByNewThresholds(vars, currentThreshold);
            }

            if (vars.FareBasesDropped) _logger.Debug("Fare bases dropped has been set to true");

			_logger.Information("Price guarantee threshold: {@Threshold}. Action: {Action}", currentThreshold.ToJson(), action);

            bool canContinue = ProcessPriceGuarantee(vars, currentThreshold, foundEqualInRemake, action);

            vars.UpdateState();
			vars.ProcessedPricingSolution = vars.CurrentPricingSolution;

            // The saved flag is merged once and then cleared below, so it carries over into one
            // run only.
            vars.PainFareBasesDropped = vars.SavedPainFareBasesDropped || vars.PainFareBasesDropped;
			// A fare amount decrease or a removal in the book also raises the pain flag.
			if (!vars.PainFareBasesDropped && ((vars.Book.ChangesType & GdsBookChangesType.FareAmountDecrease) != GdsBookChangesType.None || (vars.Book.ChangesType & GdsBookChangesType.Removal) != GdsBookChangesType.None))
			{
				vars.PainFareBasesDropped = true;
			}
			vars.SavedPainFareBasesDropped = false;

			// The previous flag values are stored as a work item object before the step fields are
			// overwritten. This happens only when a flag actually changes.
			if (FareBasesDropped != vars.FareBasesDropped || PainFareBasesDropped != vars.PainFareBasesDropped)
			{
				GdsStartStepDropFlags stepFlags = new GdsStartStepDropFlags();
				stepFlags.FareBasesDropped = FareBasesDropped;
				stepFlags.PainFareBasesDropped = PainFareBasesDropped;

				context.AddWorkItemDataObject(instance, stepFlags);

				FareBasesDropped = vars.FareBasesDropped;
				PainFareBasesDropped = vars.PainFareBasesDropped;
			}

			// Vendor remark changes always request a new search. Dropped fare bases request one
			// only when the total is flown or used.
			vars.State.IsSearchForNewFareBasesNeeded = ((vars.Book.ChangesType & GdsBookChangesType.VendorRemark) != GdsBookChangesType.None) || (vars.FareBasesDropped && (vars.TotalIsFlown || vars.TotalIsUsed));

			// When ProcessPriceGuarantee refuses to continue, the queued actions are not applied.
			return canContinue ? await vars.ApplyQueuedActionsAsync(action, false, ct).ConfigureAwait(false) : StepLink.Successor;
        }
#endif

        /// <summary>
        /// Returns true in three cases. First, no baggage entry has a known required allowance,
        /// which includes an empty list. Second, the safe allowance has more pieces than the
        /// required one, for example 2 safe against 1 required. Third, it has fewer pieces and some
        /// extra baggage is marked missed.
        /// </summary>
        public static async Task<bool> IsOperatorChangeBaggageAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var allBaggage = await book.GetAllBaggageAsync(context, false, ct).ConfigureAwait(false);

            bool hasReqBaggage = false;

            foreach (var baggage in allBaggage)
            {
                if (baggage.RequiredBaggage == null || baggage.RequiredBaggage.IsUnknown)
                {
                    continue;
                }

                hasReqBaggage = true;

                if (baggage.RequiredBaggage.Same(baggage.SafeRequiredBaggage))
                {
                    continue;
                }

				// A null required piece list counts as 0. A null safe allowance or piece list
				// makes this comparison false, so that entry does not trigger here.
				if (baggage.SafeRequiredBaggage?.BaggagePieces?.Length > (baggage.RequiredBaggage.BaggagePieces?.Length ?? 0))
                {
                    return true;
                }

                // If the required piece list is null, the lifted comparison is false and this rule
                // does not apply.
                if (((baggage.SafeRequiredBaggage?.BaggagePieces?.Length ?? 0) < baggage.RequiredBaggage.BaggagePieces?.Length) && (baggage.ExtraBaggage?.Any(x => x.IsMissed) ?? false))
                {
                    return true;
                }
            }

            // Reached only when no entry showed a change. Bookings with no known required baggage
            // at all also report true.
            return !hasReqBaggage;
        }

        /// <summary>
        /// Every pricing is checked, and a single failure makes the result false. An exception
        /// stops the loop, and the result then reflects only the pricings checked before it.
        /// </summary>
        public async Task<bool> CheckBrandForFareBaseCodesAsync(
            ProcessingVariables vars, CancellationToken ct)
        {
            var context = vars.Context;
            var book = vars.Book;
            var session = vars.Session;
            var fareFound = true;
            try
            {
                foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
                {
                    if (!await FareBaseChecker.CheckFareBaseForBrandAsync(context, book, session, pricing, ct).ConfigureAwait(false)) fareFound = false;
                }
            }
            catch (Exception e)
            {
                _logger.Fatal(e, "CheckBrandForFareBaseCodesAsync");
            }
            return fareFound;
        }

#if false // another generation's form of the offline-change classification (a Rave command log GdsSession.ExecutedCommands/RaveCommandTypeEnum, a history table with workItemId/title/moment columns via DataContext.QueryEvent, HistoryItemRemarkUnmatch: none exists; the state it sets is read by no built code); its callers need the classification that sets Data.HasOfflineChanges and HasNewFareBaseCodes, which is UpdateCurrentPQAsync in GdsStartStep.UpdateCurrentPq.cs (whose logs name it ClassifyOfflineChanges)
        public static async Task ClassifyOfflineChangesAsync(ProcessingVariables vars, string historyTitle, CancellationToken ct, Serilog.ILogger logger)
        {
            var context = vars.Context;
            var book = vars.Book;
            var session = vars.Session;

            var newValues = book.GetLastPQs(context, false);
            var actuals = newValues.Where(x => x.IsActive(vars.Instance.DryRun, context, book.GdsType)).ToArray();

            var refundableStatus = actuals.GetRefundableStatus();
            const string historyItemTitle = HistoryItemRemarkUnmatch.HistoryItemTitle;
            var historyItemEvents = context.QueryEvent<HistoryEvent>($"WHERE \"workItemId\" = '{vars.InstanceId}' AND \"title\" = '{historyItemTitle}' ORDER BY \"moment\" DESC LIMIT 1");
            var hasUnmatchedHistoryItem = historyItemEvents.Any();

            var lastPQSettingsCommand = session.ExecutedCommands?.LastOrDefault(x => x.Type == RaveCommandTypeEnum.GdsLastPQSettingsV2);

            logger.Debug("DETECTED refundable status: {RefundableStatus} ", refundableStatus);
            logger.Debug("LastPQSettings command: {@Command}", lastPQSettingsCommand);

            if (lastPQSettingsCommand == null)
            {
                logger.Debug("Commands:" + Environment.NewLine + "{Commands}", string.Join("\n", session.ExecutedCommands?.Select(x => $"({x.Persisted} {x.Status} {x.Errors?.Length ?? 0}) {x.Type} { x.Text }") ?? Array.Empty<string>()));
            }

            var apollo = session.GDSType == GdsEnum.Apollo;
            // Null stored PQs are treated as none, so a missing history counts as a change
            // whenever actuals now exist.
            var storedActuals = (vars.StoredLastPQs ?? System.Array.Empty<GdsFixedPQ>()).Where(x => x.IsActive(vars.Instance.DryRun, context, book.GdsType)).ToArray();
            // This assignment also sets vars.FareBasesDropped. Fare bases count as changed when
            // the number of actuals differs, when VariousFareBases flags the stored actuals, or
            // when CompareTo fails. Outside Apollo, deleted optional passengers also count.
            var fareBasesChanged = vars.FareBasesDropped = storedActuals.Length != actuals.Length || VariousFareBases(storedActuals) || !CompareTo(storedActuals, actuals) || (!apollo && HasDeletedOptionalPaxes(vars));

            logger.Debug("fareBasesChanged: {changed} = {first} ?? {last} && ({unmatched} || {changed}) && !{apollo}", fareBasesChanged, lastPQSettingsCommand?.CorrelationId, session.ExecutedCommands?.LastOrDefault()?.CorrelationId, hasUnmatchedHistoryItem, (!apollo && HasDeletedOptionalPaxes(vars)), apollo);

            // HX restore and the new-search flag are reset here from the offline classification
            // alone.
            vars.NeedRestoreHxSegments = fareBasesChanged;
            vars.WasOfflineChanges = true;
            vars.State.IsSearchForNewFareBasesNeeded = false;

            // A new fare search is requested only when the fare basis codes really differ. One
            // more condition must hold: an unmatched-remark history item exists, the fare bases
            // changed, or the note is not "Fare bases were not changed". That note check ignores
            // case, and a null note counts as "not equal".
            if (CheckForNewFareBaseCodes(storedActuals, actuals) && (hasUnmatchedHistoryItem || fareBasesChanged || session.Note?.Equals("Fare bases were not changed", StringComparison.OrdinalIgnoreCase) != true))
            {
                vars.State.IsSearchForNewFareBasesNeeded = true;
            }
        }
#endif

        /// <summary>
        /// True when the distinct fare basis sets differ, compared with FareBasisComparer. Counts
        /// are taken after Distinct, so duplicates do not count: previous {A, A, B} against current
        /// {B, A} gives false, while previous {A, B} against current {A, C} gives true. Two empty
        /// sets give false.
        /// </summary>
        private static bool CheckForNewFareBaseCodes(
            IEnumerable<GdsPQ> previousActuals, IEnumerable<GdsPQ> currentActuals)
        {
            var currentCodes = currentActuals.SelectMany(
                                                 x => x.FlightSegmentValuedDescriptors.Select(y => y.FareBasis))
                                             .Distinct()
                                             .ToArray();

            var previousCodes = previousActuals.SelectMany(
                                                    x => x.FlightSegmentValuedDescriptors.Select(y => y.FareBasis))
                                                .Distinct()
                                                .ToArray();

            return currentCodes.Length != previousCodes.Length
                   || currentCodes.Any(
                       x => previousCodes.All(
                           y => !FareBasisComparer.Default.Equals(x, y)));
        }

        private async Task PrepareCurrentPricingSolutionAsync(ProcessingVariables vars, bool useMaskParameters, CancellationToken ct)
        {
            var context = vars.Context;
            var book = vars.Book;
            var data = vars.Data;
            var session = vars.Session;

            if (GdsSchemeType == null)
            {
                Debugger.Break();
                throw new ApplicationException("Cannot get scheme type");
            }
            var defaultPcc = GdsSchemeType.GetOperationalPcc(book);
            var pricingPcc = data?.OperationalPCC ?? defaultPcc;
            var currency = data?.OperationalCurrency ?? await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false);
            // The configured fare type is enforced on the first run only.
            var enforcedFareType = vars.IsFirstRun ? (FareTypeEnum?)FareType : null;

            var lastPqs = book.GetLastPQs(context, false);

            // An existing PQ priced in a known, not auto-created office takes over. Its PCC
            // becomes the default and no explicit pricing PCC or fare type is forced. On the first
            // run its currency is adopted if the office lists it as its main or additional
            // currency.
            if ((UseExistPqForFirstPricing || !vars.IsFirstRun) && lastPqs.Length > 0)
            {
                var lastPqPcc = lastPqs.FirstOrDefault()?.PCC;
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, lastPqPcc, false, ct).ConfigureAwait(false);
                if (office != null && !office.IsAutoCreated)
                {
                    pricingPcc = null;
                    enforcedFareType = null;
                    defaultPcc = lastPqPcc;
                    var lastPqCurrency = lastPqs.FirstOrDefault()?.Total?.Currency;
                    if (vars.IsFirstRun && lastPqCurrency != null && (office.AdditionalCurrency == lastPqCurrency || office.Currency == lastPqCurrency))
                    {
                        currency = lastPqCurrency;
                    }
                }
            }
            vars.CurrentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(
                                                 context, book, currency, FareType, defaultPcc,
                                                 pricingPcc, enforcedFareType, useMaskParameters, FareTypeFromCommand, ct)
                                             .ConfigureAwait(false);

            // Only on the first run and outside Apollo. Manual fares keep their enforced fare
            // basis, and one history item is recorded if any was dropped.
            if (DropEnforcedFarebasisOnStart && vars.IsFirstRun && session.GDSType != GdsEnum.Apollo)
            {
                foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
                {
                    if (pricing.FareType.HasFlag(FareTypeEnum.Manual)) continue;
                    foreach (var descriptor in pricing.FlightSegmentDescriptors)
                    {
                        if (string.IsNullOrWhiteSpace(descriptor.EnforcedFarebasis)) continue;
                        _logger.Information("Drop EnforcedFarebasis from {Descriptor}", descriptor.ToString());
                        descriptor.EnforcedFarebasis = null;
                        vars.EnforcedFarebasisDropped = true;
                    }
                }

                if (vars.EnforcedFarebasisDropped) await HistoryItemStartStepEnforcedFarebasisDrop.RecordAsync(context, session, ct).ConfigureAwait(false);
            }

            // Saved after enforced fare bases are dropped, so the stored solution matches what is
            // used.
            await vars.CurrentPricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
        }

        private async Task<bool> FailOnRouteOrJourneyAsync(ProcessingVariables vars, CancellationToken ct)
        {
            // check for route and journey changed
            var instance = vars.Instance;
            var context = vars.Context;
            var book = vars.Book;
            var route = book.Route;
            var journey = book.Journey;
            // An empty journey, or the "-" placeholder, is adopted silently. Any other difference
            // is recorded as history.
            if (string.IsNullOrWhiteSpace(vars.Data.Journey))
            {
                vars.Data.Journey = journey;
            }
            else if (vars.Data.Journey != journey && vars.Data.Journey == "-")
            {
                vars.Data.Journey = journey;
            }
            else if (vars.Data.Journey != journey)
            {
                var dataRoute = GetRouteFriendlyName(vars.Data.Journey).Split('-');
                var bookRoute = journey.Split('-');
                // A different number of points is always a significant change, for example 3
                // points against 2. Otherwise each stored point must resolve to a place associated
                // with the matching code in the book.
                var journeyChange = dataRoute.Length != bookRoute.Length;
                if (!journeyChange)
                {
                    // Place lookups run in their own context, which is disposed when this block
                    // ends.
                    await using var placeContext = new DataContext(
                        context, false, false, null, null);

                    placeContext.PushBusinessContext("Start Step: Check journey places");

                    for (var i = 0; i < dataRoute.Length; i++)
                    {
                        if ((await Place.FindOrCreatePlacesByIataCodeAsync(
                                 dataRoute[i], placeContext, false, ct, 'U').ConfigureAwait(false)).FirstOrDefault() is var place
                            && place != null
                            && await place.IsAssociatedWithCodeAsync(context, bookRoute[i], ct).ConfigureAwait(false))
                        {
                            continue;
                        }

                        journeyChange = true;
                        break;
                    }
                }

                // The journey is recorded and updated even when the change is not significant, so
                // the next run compares against the new value.
                var historyEvent = await HistoryItemStartStepJourneyChange.RecordAsync(
                                                                              context, vars.Session, this,
                                                                              vars.Data.Journey, journey, ct)
                                                                                .ConfigureAwait(false);
                vars.Data.Journey = journey;

                if (journeyChange)
                {
                    vars.Data.Course = route;
                    await instance.FatalAsync(
                                      context, Title, "Significant changes to the route.", historyEvent)
                                  .ConfigureAwait(false);
                    return true;
                }
            }

            if (string.IsNullOrWhiteSpace(vars.Data.Course))
            {
                vars.Data.Course = route;
            }
            else if (vars.Data.Course != route)
            {
                _logger.Debug("Course changed from {OldCourse} to {Course}", vars.Data.Course, route);
                var historyEvent = StopOnCourseChange
                                       ? await HistoryItemStartStepRouteChangeFatal.RecordAsync(
                                                   context, vars.Session, this, vars.Data.Course, route, ct)
                                               .ConfigureAwait(false)
                                       : await HistoryItemStartStepRouteChange.RecordAsync(
                                                   context, vars.Session, this, vars.Data.Course, route, ct)
                                               .ConfigureAwait(false);

                // The stored course is updated before any stop, so the same change is not reported
                // twice.
                vars.Data.Course = route;

                if (StopOnCourseChange)
                {
                    context.AddSystemError(new SystemError("Start step of P&T scheme", "Change of routing has been detected.", null, null, null));

                    await instance.FatalAsync(
                                      context, Title, StopAccordingSettingsProblem, historyEvent)
                                  .ConfigureAwait(false);
                    return true;
                }
            }

            return false;
        }

        private async Task PrepareOptimizationDataAsync(ProcessingVariables vars, CancellationToken ct)
        {
            var session = vars.Session;
            var instance = vars.Instance;
            var context = vars.Context;
            var book = vars.Book;
            // The type is matched exactly, so subclasses of GdsBookingOptimizationData are not
            // picked up.
            vars.Data = instance.GetWorkItemDataObjects(context)
                .FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData))
                as GdsBookingOptimizationData;

            // The PCC is upper-cased. If the scheme type gives none, the session's current PCC is
            // used.
            var operationalPcc = GdsSchemeType.GetOperationalPcc(book)?.ToUpperInvariant() ?? session.CurrentPCC;
            var operationalCurrency = vars.Data?.OperationalCurrency
                ?? await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false);

            // Last PQs are read only once per run, and later comparisons use this snapshot.
            vars.StoredLastPQs ??= vars.Book.GetLastPQs(context, false).ToArray();
            var lastPqs = vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>();
            // A PQ already in the operational currency is preferred. The operational currency
            // switches to another PQ currency only when the office lists it.
            var lastPqCurrency = lastPqs.FirstOrDefault(x => x?.Total?.Currency == operationalCurrency)?.Total?.Currency ?? lastPqs.FirstOrDefault()?.Total?.Currency;
            if(lastPqCurrency != null && lastPqCurrency != operationalCurrency)
            {
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, operationalPcc, false, ct).ConfigureAwait(false);
                if (office?.Currency == lastPqCurrency || office?.AdditionalCurrency == lastPqCurrency) operationalCurrency = lastPqCurrency;
            }

            // A missing PCC or currency replaces the optimization data entirely. The first-run
            // history and defaults are recorded with the new object.
            if (string.IsNullOrWhiteSpace(vars.Data?.OperationalPCC) || string.IsNullOrWhiteSpace(vars.Data?.OperationalCurrency))
            {
                vars.Data = new GdsBookingOptimizationData(book, instance.SchemeId,
                    operationalPcc, operationalCurrency, book.OriginalPQs);
				if (vars.BeforeSplit != null)
                {
                    if (vars.BookPassengers.Length == 0) vars.BookPassengers = vars.Book.GetPassengers(vars.Context, false);

                    var beforeSplit = vars.BeforeSplit;
                    _logger.Debug("Processing BeforeSplit:\n{BeforeSplit}", vars.BeforeSplit);

                    var list = new List<GdsPQ>();
                    foreach (var pax in vars.BookPassengers)
                    {
                        // Passengers are matched by name and type first, then by name only.
                        var beforeSplitPax = beforeSplit.Paxes.FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.FirstName, pax.FirstName) && PaxNamesComparer.Default.Equals(x.LastName, pax.LastName) && x.PaxType == pax.PaxType) ??
                                             beforeSplit.Paxes.FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.FirstName, pax.FirstName) && PaxNamesComparer.Default.Equals(x.LastName, pax.LastName));
                        if (beforeSplitPax == null)
                        {
                            _logger.Warning("Cannot find PAX from previous book equals to {FullName}", pax.FullName);
                            // One unmatched passenger discards the whole before-split mapping.
                            list.Clear();
                            break;
                        }

                        var prevValues = beforeSplit.Values.Where(x => x.PaxIndexes.Contains(beforeSplitPax.PaxIndex));
                        foreach (var prevValue in prevValues)
                        {
                            // The before-split values are changed in place. The old passenger
                            // index is swapped for the current one.
                            prevValue.PaxIndexes = prevValue.PaxIndexes
                                .Except(new[] {beforeSplitPax.PaxIndex})
                                .Concat(new[] {pax.PaxIndex})
                                .ToArray();
                            if (!list.Contains(prevValue)) list.Add(prevValue);
                        }
                    }

                    if (list.Count > 0)
                    {
                        foreach (var pq in list)
                        {
                            // Only indexes of passengers still in the book are kept.
                            pq.PaxIndexes = pq.PaxIndexes.Where(x => vars.BookPassengers.Any(p => PaxTattoosComparer.Default.Equals(p.PaxIndex, x))).ToArray();
                        }
                        vars.Data.BeforeSplitPqs = list.ToArray();
                    }
                }

                instance.AddWorkItem(context, vars.Data);
                await HistoryItemFirstRun.RecordAsync(context, book.PNR, book.BackofficeId?.ToString(), ct).ConfigureAwait(false);
                vars.Data.DefaultFareType = FareType;
                vars.Data.LastPqValues = lastPqs.ToArray<GdsPQ>();
            }
            else if (operationalCurrency != vars.Data.OperationalCurrency)
                vars.Data.OperationalCurrency = operationalCurrency;
        }
	}
}
