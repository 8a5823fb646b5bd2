/*
 * Runs the start step of a GDS booking workflow: configuration checks at scheme-check time, a
 * ticketing-request warning managed through trace callbacks, and helpers that prepare and compare
 * booking data during processing. The helpers share one ProcessingVariables object.
 * PrepareOptimizationDataAsync fills vars.Data, which FailOnRouteOrJourneyAsync dereferences, so
 * it has to run first. PrepareCurrentPricingSolutionAsync sets vars.CurrentPricingSolution, which
 * CheckBrandForFareBaseCodesAsync then iterates. IsOperatorChangeBaggageAsync and
 * CheckForNewFareBaseCodes are stand-alone comparisons of the booking's baggage and of two PQ
 * sets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Errors;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;
using Serilog;

namespace EVDEFEN.Travel.Processor.WF
{
    [DataContract]
    public partial class GdsStartStep : GdsStartStepBase
    {
        /// <summary>
        /// Problem text passed to FatalAsync when a route change stops processing because
        /// StopOnCourseChange is set.
        /// </summary>
        private const string StopAccordingSettingsProblem = "Processing stop according to the settings.";

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GdsStartStep() : base(Log.ForContext<GdsStartStep>())
        {
            // Both threshold lists start empty rather than null. An out-of-itinerary condition is
            // fatal unless the setting is changed.
            OldThresholds = new List<GdsStartThreshold>();
            GdsThresholds = new List<GdsThreshold>();
            OutOfItineraryIsFatal = true;
        }

        #region Overrides of Step

        /// <inheritdoc />
        public override bool HasProperties => true;

        #endregion

        #region Overrides of BaseStepWithError

        /// <inheritdoc />
        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // A null list and an empty list both mean no fare-increase rules, so every fare
            // increase would be acknowledged.
            if (GdsThresholds == null || GdsThresholds.Count == 0)
            {
                Error.AddWarning("Fare increases rules are not defined in the Start step. Any fare increase will be automatically acknowledged.");
            }
            
            // When the check data carries no GDS, Unknown is used. Unknown is not in the supported
            // list, so it also disables HX recovery.
            var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
            if (RecoveryHxEnabled && gds != GdsEnum.Sabre && gds != GdsEnum.Apollo && gds != GdsEnum.Galileo)
            {
                Error.AddWarning($"HX segments recovery is not available for {gds}. This setting will be disabled.");
                // The check changes the step's own setting here; it does not only report the
                // problem.
                RecoveryHxEnabled = false;
            }

            return base.OnCheckAsync(context, checkData, ct);
        }

        /// <summary>
        /// Handle returned by AddWarning for the ticketing-request warning. It is kept so
        /// CheckTicketTag can remove exactly that warning. Null means no such warning is pending,
        /// and the field is not serialized.
        /// </summary>
        [NonSerialized]
        private string _deleteWarningOnTicketTagCheck;

        /// <inheritdoc />
        protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
            base.OnTraceCheck(context, traceCheckData);

            // Added at most once while no handle is held. It fires only if some threshold action
            // includes the IssueTicket flag. With null thresholds the null-conditional count gives
            // null, and null > 0 is false.
            if (_deleteWarningOnTicketTagCheck == null && GdsThresholds?.Count(x => x.Action.HasFlag(GdsStartActionEnum.IssueTicket)) > 0)
            {
                _deleteWarningOnTicketTagCheck = Error.AddWarning("The Fare increase rule in the Start step creates a ticketing request, which is not checked by any of the conditions in the schema.<br>" +
                                                                  "Please add a condition that checks for the ticketing request before the step Issue Ticket.");
                // Callbacks are registered only when AddWarning returned a handle, so there is
                // something to remove later. They fire for ConditionsStep steps met during the
                // trace.
                if (_deleteWarningOnTicketTagCheck != null)
                    traceCheckData.AddCallbacks(this, new[] { typeof(ConditionsStep) }, CheckTicketTag, null);
            }
        }

        /// <summary>
        /// Trace callback: clears the pending warning as soon as a later conditions step checks for
        /// a ticketing request.
        /// </summary>
        private void CheckTicketTag(DataContext context, Step currentStep, TraceCheckData traceCheckData)
        {
            if (_deleteWarningOnTicketTagCheck == null)
                return;

            if (!(currentStep is ConditionsStep step))
                return;

            // After one matching step, the warning is removed and this step's callbacks are
            // unregistered, so later conditions steps are not inspected.
            if (step.Filter.HasConditionType(typeof(HasTicketingRequestCondition)))
            {
                Error.RemoveWarning(_deleteWarningOnTicketTagCheck);
                _deleteWarningOnTicketTagCheck = null;
                traceCheckData.RemoveCallbacks(this);
            }
        }
        #endregion

        /// <summary>
        /// Check for new fare base codes in history PQs.
        /// </summary>
        /// <param name="previousActuals"></param>
        /// <param name="currentActuals"></param>
        /// <returns></returns>
        private static bool CheckForNewFareBaseCodes(IEnumerable<GdsPQ> previousActuals, IEnumerable<GdsPQ> currentActuals)
        {
            // Collects the distinct fare basis codes over every segment descriptor of every PQ in
            // each set.
            var currentCodes = currentActuals.SelectMany(x => x.FlightSegmentValuedDescriptors.Select(y => y.FareBasis)).Distinct().ToArray();
            var previousCodes = previousActuals.SelectMany(x => x.FlightSegmentValuedDescriptors.Select(y => y.FareBasis)).Distinct().ToArray();

            // True if the code counts differ, or if some current code matches no previous code
            // under FareBasisComparer. Example: previous {ABC, DEF} and current {ABC} gives true
            // on length alone. Previous {ABC, DEF} and current {ABC, XYZ} gives true because XYZ
            // matches nothing.
            return currentCodes.Length != previousCodes.Length || currentCodes.Any(x => previousCodes.All(y => !FareBasisComparer.Default.Equals(x, y)));
        }


        /// <summary>
        /// prepare current pricing(s) solution
        /// </summary>
        /// <param name="vars"></param>
        /// <param name="useMaskParameters"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        private async Task PrepareCurrentPricingSolutionAsync(ProcessingVariables vars, bool useMaskParameters, CancellationToken ct)
        {
            var context = vars.Context;
            var book = vars.Book;
            var data = vars.Data;
            var session = vars.Session;


            // Operational PCC and currency both come from the scheme type, so processing cannot
            // continue without it.
            if (GdsSchemeType is null)
            {
                Debugger.Break();
                throw new ApplicationException("Cannot get scheme type");
            }

            string defaultPcc = GdsSchemeType.GetOperationalPcc(book);
            // Stored optimization data overrides the scheme's PCC and currency. The fare type is
            // enforced only on the first run.
            string pricingPcc = data?.OperationalPCC ?? defaultPcc;
            string currency = data?.OperationalCurrency ?? await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book);
            var enforcedFareType = vars.IsFirstRun ? FareType : (FareTypeEnum?) null;

            GdsFixedPQ[] lastPqs = book.GetLastPQs(context);

            // The last PQs' office is reused on repeat runs, or on the first run when
            // UseExistPqForFirstPricing is set. The office must be known and not auto-created.
            if ((UseExistPqForFirstPricing || !vars.IsFirstRun) && lastPqs.Length > 0)
            {
                string lastPqPcc = lastPqs.FirstOrDefault()?.PCC;
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, lastPqPcc, ct: ct);
                if (office != null && !office.IsAutoCreated)
                {
                    // Pricing then follows the last PQ's PCC, with no separate pricing PCC and no
                    // enforced fare type.
                    pricingPcc = null;
                    enforcedFareType = null;
                    defaultPcc = lastPqPcc;

                    var lastPqCurrency = lastPqs.FirstOrDefault()?.Total?.Currency;
                    // Currency switches only on the first run, and only if the office supports it
                    // as main or additional currency. Example: office EUR, additional USD, last PQ
                    // in USD: pricing uses USD.
                    if (vars.IsFirstRun && lastPqCurrency != null && (office.AdditionalCurrency == lastPqCurrency || office.Currency == lastPqCurrency))
                    {
                        currency = lastPqCurrency;
                    }
                }
            }

            vars.CurrentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book,
                currency, FareType, defaultPcc, pricingPcc, enforcedFareType, useMaskParameters, FareTypeFromCommand, ct);

            // we need to do this here, because in start step we know more about the booking and do not rely on actual search data
            if (DropEnforcedFarebasisOnStart && vars.IsFirstRun && session.GDSType != GdsEnum.Galileo)
            {
                // Manual-fare pricings keep their enforced fare basis. In every other pricing,
                // each descriptor with a non-blank enforced fare basis has it cleared, and the
                // dropped flag is set.
                foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
                {
                    if (pricing.FareType.HasFlag(FareTypeEnum.Manual))
                    {
                        continue;
                    }
                    foreach (var descriptor in pricing.FlightSegmentDescriptors)
                    {
                        if (String.IsNullOrWhiteSpace(descriptor.EnforcedFarebasis))
                        {
                            continue;
                        }
                        _logger.Information("Drop EnforcedFarebasis from {Descriptor}", descriptor.ToString());
                        descriptor.EnforcedFarebasis = null;
                        vars.EnforcedFarebasisDropped = true;
                    }
                }

                // One history item per run, however many descriptors were cleared.
                if (vars.EnforcedFarebasisDropped)
                    EVDEFEN.Travel.Processor.WF.History.HistoryItemStartStepEnforcedFarebasisDrop.Record(context, session);
            }

            // Saved after the drop, so the cleared fare bases are persisted with the solution.
            await vars.CurrentPricingSolution.SaveAsync(context, true, ct);
        }


        /// <summary>
        /// Fail Start Step on route or journey
        /// </summary>
        /// <param name="vars"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        private async Task<bool> FailOnRouteOrJourneyAsync(ProcessingVariables vars, CancellationToken ct)
        {
            // Returns true when the workflow instance has been made fatal, so the caller must
            // stop. Either way, the stored journey and course are updated to the booking's current
            // values.
            var instance = vars.Instance;
            var context = vars.Context;
            var book = vars.Book;

            string route = book.Route;
            string journey = book.Journey;

            // Empty stored journey or the placeholder "-" is simply replaced without recording a
            // change.
            if (string.IsNullOrWhiteSpace(vars.Data.Journey))
                vars.Data.Journey = journey;
            else if (vars.Data.Journey != journey && vars.Data.Journey == "-")
                vars.Data.Journey = journey;
            else if (vars.Data.Journey != journey)
            {
                // Stored and current journeys are compared point by point. A different number of
                // points is a significant change. Otherwise each stored code is resolved to a
                // Place, which must be associated with the booking's code at the same position.
                // Example: stored "MOW-PAR" against "SVO-CDG" has two points each. It stays
                // non-fatal if MOW is associated with SVO and PAR with CDG.
                var dataRoute = GetRouteFriendlyName(vars.Data.Journey).Split('-');
                var bookRoute = journey.Split('-');
                bool journeyChange = dataRoute.Length != bookRoute.Length;
                if (!journeyChange)
                {
                    for (int i = 0; i < dataRoute.Length; ++i)
                    {
                        var place = (await Place.FindOrCreatePlacesByIataCodeAsync(dataRoute[i], ct: ct)).FirstOrDefault();
                        if (place?.IsAssociatedWithCode(context, bookRoute[i]) != true)
                        {
                            journeyChange = true;
                            break;
                        }
                    }
                }
                // History is recorded and the journey is overwritten before the fatal check, so a
                // non-significant change is still logged.
                var historyEvent = EVDEFEN.Travel.Processor.WF.History.HistoryItemStartStepJourneyChange.Record(context, vars.Session, this, vars.Data.Journey, journey);
                vars.Data.Journey = journey;
                if (journeyChange)
                {
                    await instance.FatalAsync(context, Title, "Significant changes to the route.", historyEvent);
                    return true;
                }
            }

            // The course is stored on first sight. A later difference is recorded as fatal or
            // non-fatal history according to StopOnCourseChange, and a stop also adds a system
            // error.
            if (String.IsNullOrWhiteSpace(vars.Data.Course))
                vars.Data.Course = route;
            else if (vars.Data.Course != route)
            {
                _logger.Debug("Course changed from {OldCourse} to {Course}", vars.Data.Course, route);
                var historyEvent = StopOnCourseChange ?
                    EVDEFEN.Travel.Processor.WF.History.HistoryItemStartStepRouteChangeFatal.Record(context, vars.Session, this, vars.Data.Course, route)
                    : EVDEFEN.Travel.Processor.WF.History.HistoryItemStartStepRouteChange.Record(context, vars.Session, this, vars.Data.Course, route);
                vars.Data.Course = route;
                if (StopOnCourseChange)
                {
                    context.AddSystemError(new SystemError("Start step of P&T scheme", "Change of routing has been detected.", null, null));
                    await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, historyEvent);
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Prepare processing data
        /// </summary>
        /// <param name="vars"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        private async Task PrepareOptimizationDataAsync(ProcessingVariables vars, CancellationToken ct)
        {
            var session = vars.Session;
            var instance = vars.Instance;
            var context = vars.Context;
            var book = vars.Book;

            // Existing data is matched by exact type, so subclasses of GdsBookingOptimizationData
            // are not picked up.
            vars.Data = instance.GetWorkItemDataObjects(context).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;
            // PCC is upper-cased. The session's current PCC is used when the scheme returns none.
            string operationalPcc = GdsSchemeType.GetOperationalPcc(book)?.ToUpperInvariant() ?? session.CurrentPCC;
            string operationalCurrency = vars.Data?.OperationalCurrency ?? await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book);
            // Cached in vars, so repeated calls reuse the first fetch of the last PQs.
            vars.StoredLastPQs ??= vars.Book.GetLastPQs(context).ToArray();
            GdsFixedPQ[] lastPqs = vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>();
            // A last PQ already in the operational currency is preferred. Otherwise the first PQ's
            // currency is used, which may differ.
            var lastPqCurrency = lastPqs.FirstOrDefault(x => x?.Total?.Currency == operationalCurrency)?.Total?.Currency ?? lastPqs.FirstOrDefault()?.Total?.Currency;
            // Example: operational EUR, last PQs only in USD, office additional currency USD:
            // operational currency becomes USD. If the office supports neither, EUR is kept.
            if (lastPqCurrency is not null && lastPqCurrency!= operationalCurrency)
            {
                if ((await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, operationalPcc, false, ct)) is var officeInfo
                    && (officeInfo?.Currency == lastPqCurrency || officeInfo?.AdditionalCurrency == lastPqCurrency))
                    operationalCurrency = lastPqCurrency;
            }

            // New data is built when there is none, or when it lacks a PCC or currency. Otherwise
            // only a changed currency is updated.
            if (string.IsNullOrWhiteSpace(vars.Data?.OperationalPCC) || string.IsNullOrWhiteSpace(vars.Data?.OperationalCurrency))
            {
                vars.Data = new GdsBookingOptimizationData(book, instance.SchemeId, operationalPcc, operationalCurrency, book.OriginalPQs);

                // Remaps PQs saved before a split onto the current booking's passengers. A
                // passenger is matched by name and type, then by name alone.
                if (vars.BeforeSplit is not null)
                {
                    if (vars.BookPassengers.Length == 0)
                        vars.BookPassengers = vars.Book.GetPassengers(vars.Context);
                    BeforeSplitValues beforeSplit = vars.BeforeSplit;
                    _logger.Debug("Processing BeforeSplit:\n{BeforeSplit}", vars.BeforeSplit);

                    List<GdsPQ> prevValuesChanged = new List<GdsPQ>();
                    foreach (var pax in vars.BookPassengers)
                    {
                        var beforeSplitPax = beforeSplit.Paxes.FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.FirstName, pax.FirstName) && PaxNamesComparer.Default.Equals(x.LastName, pax.LastName) && x.PaxType == pax.PaxType)
                                                ?? beforeSplit.Paxes.FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.FirstName, pax.FirstName) && PaxNamesComparer.Default.Equals(x.LastName, pax.LastName));
                        // Clearing the list means BeforeSplitPqs is not set when any passenger has
                        // no match.
                        if (beforeSplitPax is null)
                        {
                            _logger.Warning("Cannot find PAX from previous book equals to {FullName}", pax.FullName);
                            //persist original before value:
                            prevValuesChanged.Clear();
                            break;
                        }

                        var prevValues = beforeSplit.Values.Where(x => x.PaxIndexes.Contains(beforeSplitPax.PaxIndex));
                        foreach (GdsPQ prevValue in prevValues)
                        {
                            // The old passenger index is swapped for the new one. Example:
                            // PaxIndexes [1,2], old pax 2 matched to current pax 5: result [1,5].
                            prevValue.PaxIndexes = prevValue.PaxIndexes.Except(new[] { beforeSplitPax.PaxIndex }).Concat(new[] { pax.PaxIndex }).ToArray();
                            if (!prevValuesChanged.Contains(prevValue))
                                prevValuesChanged.Add(prevValue);
                        }
                    }

                    if (prevValuesChanged.Count > 0)
                    {
                        foreach (var pq in prevValuesChanged)
                        {
                            // Indexes that no current passenger holds are dropped, compared with
                            // PaxTattoosComparer. Example: [1,5] with only pax 5 in the booking
                            // gives [5].
                            pq.PaxIndexes = pq.PaxIndexes.Where(x => vars.BookPassengers.Any(p => PaxTattoosComparer.Default.Equals(p.PaxIndex, x))).ToArray();
                        }
                        vars.Data.BeforeSplitPqs = prevValuesChanged.ToArray();
                    }
                }

                // Registered as a work item and recorded as a first run, before default fare type
                // and last PQ values are set on the data.
                instance.AddWorkItem(context, vars.Data);
                EVDEFEN.Processor.History.HistoryItemFirstRun.Record(context, book.PNR, book.BackofficeId?.ToString());
                vars.Data.DefaultFareType = FareType;
                vars.Data.LastPqValues = lastPqs.ToArray();
            }
            else if (operationalCurrency != vars.Data.OperationalCurrency)
                vars.Data.OperationalCurrency = operationalCurrency;
        }

        /// <summary>
        /// True if any passenger's safe required baggage has more pieces than required. Also true
        /// if it has fewer pieces while some extra baggage is missed. Passengers whose required
        /// baggage matches are skipped. A booking with no known required baggage also returns true.
        /// </summary>
        public static async Task<bool> IsOperatorChangeBaggageAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            PassengerBaggage[] allBaggage = await book.GetAllBaggageAsync(context, ct: ct).ConfigureAwait(false);
            var hasReqBaggage = false;
            foreach (PassengerBaggage baggage in allBaggage)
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

                if (baggage.SafeRequiredBaggage?.BaggagePieces?.Length > (baggage.RequiredBaggage.BaggagePieces?.Length ?? 0))
                    return true;

                // Example: required 2 pieces, safe 1 piece, one extra baggage marked missed:
                // returns true.
                if ((baggage.SafeRequiredBaggage?.BaggagePieces?.Length ?? 0) < baggage.RequiredBaggage.BaggagePieces?.Length
                    && (baggage.ExtraBaggage?.Any(x => x.IsMissed) == true))
                {
                    return true;
                }
            }

            return !hasReqBaggage;
        }

        public async Task<bool> CheckBrandForFareBaseCodesAsync(ProcessingVariables vars, CancellationToken ct)
        {
            var context = vars.Context;
            var book = vars.Book;
            var session = vars.Session;

            // Every pricing is checked even after a failure. The result is false if any pricing's
            // fare base does not fit its brand.
            bool fareFound = true;
            try
            {
                foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
                {
                    if (!await FareBaseChecker.CheckFareBaseForBrandAsync(context, book, session, pricing, ct))
                        fareFound = false;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so the result reflects only the pricings
                // checked before the exception.
                _logger.Fatal(e, nameof(CheckBrandForFareBaseCodesAsync));
            }

            return fareFound;
        }
    }
}
