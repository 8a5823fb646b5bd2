/*
 * Describes a workflow scheme type for pricing GDS bookings, and defines what a scheme editor may
 * offer and how a scheme behaves at run time. The GdsType inherited from the base class drives
 * nearly every list here: toolbox steps, candidate selectors and condition types are rebuilt from
 * it on each get. OnCheckAsync validates a scheme's configuration. CheckProfitAsync re-prices a
 * booking for a running instance and records the result, or stops or postpones when its tickets
 * can't be costed yet. The two IsPossibleSetMarker methods decide whether issue-ticket markers may
 * be set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using BelbeRix.Similar;
using BelbeRix.Web;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;
using VCard;
using WorkItemMarkers = EVDEFEN.Processor.WorkItemMarkers;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Serialized through DataContract; the computed Name, DisplayName and Description properties
    /// are DataMembers, so they are written out although they have no setters.
    /// </summary>
    [DataContract]
    public class GdsOptimizationSchemeType : GdsSchemeType
    {
        /// <summary>
        /// Candidate selectors for every GdsType except exact Eltatra and Telvonia. The static
        /// array is returned as is, so all callers share one instance and must not write into it.
        /// </summary>
        private static readonly Type[] _possibleCandidateSelectorTypes = new Type[]
        {
            typeof(DBCandidateSelector),
            typeof(GdsQueueCandidateSelector),
            typeof(DummySelector),
            typeof(RESTCandidateSelector)
        };

        /// <summary>
        /// Returned only for exact GdsEnum.Eltatra; it holds the same three types as the Telvonia
        /// array but is a separate array object.
        /// </summary>
        private static readonly Type[] _ndc1fPossibleCandidateSelectorTypes = new Type[]
        {
            typeof(GdsTelvoniaQueueCandidateSelector),
            typeof(GdsNdcOrderListCandidateSelector),
            typeof(DummySelector),
        };

        private static readonly Type[] _telvoniaPossibleCandidateSelectorTypes = new Type[]
        {
            typeof(GdsTelvoniaQueueCandidateSelector),
            typeof(GdsNdcOrderListCandidateSelector),
            typeof(DummySelector),
        };
        
        /// <summary>
        /// Condition types offered for every GDS. PossibleConditionTypes copies this array with
        /// ToList before adding GDS-specific types, so the array itself is never extended.
        /// </summary>
        private static readonly Type[] _possibleConditionTypes = new Type[]
        {
            typeof(FactTimeCondition),
            typeof(HasEntityTagsCondition),
            typeof(CarrierCodeCondition),
            typeof(BookingPlaceCondition),
            typeof(ReservationClassCondition),
            typeof(RecoveredCondition),
            typeof(FlightCondition),
            typeof(FareIndicatorCondition),
            typeof(CodeshareCondition),
            typeof(SegmentStatusCondition),
            typeof(HasTicketingRemarkCondition),
            typeof(PassengerNameCondition),
            typeof(PassengerAgeCondition),
            typeof(PassengerAgeConditionEx),
            typeof(PassengerTypeCondition),
            typeof(HasRemarkTextCondition),
            typeof(HasAccountingRemarkTextCondition),
            typeof(HasFopTextCondition),
            typeof(GdsSeatsCheckCondition),
            typeof(HasSSRCondition),
            typeof(HasZENBEVIACondition),
            typeof(OfficeOrUserNameCondition),
            typeof(HasItineraryCondition),
            typeof(SameSegmentsCondition),
            typeof(HasFarebasisCondition),
            typeof(HasTourCodeCondition),
            typeof(HotelSupplierCondition),
            typeof(CarSupplierCondition),
            typeof(CardFopDisabledCondition),
            typeof(IsAirlineRecordLocatorsExistCondition),
            typeof(AirlineRecordLocatorsMissedTermCondition),
            typeof(CabinClassCondition),
            typeof(BookingAgeCondition),
            typeof(BeforeDepartureIntervalCondition),
            typeof(GdsLowestPriceCondition),
            typeof(IsRebookPossibleCondition),
            typeof(HasImprovementSuggestionCondition),
            typeof(LastTotalIncreaseCheck),
            typeof(HasBookingCostChangeCondition),
            typeof(TicketIssuedBy),
            typeof(HasNonSynchronizedTicketCondition),
            typeof(NeedToIssueEmdCondition),
            typeof(BrokenConnectionCondition),
            typeof(IsInGdsQueueCondition),
            typeof(BaggageAllowedCondition),
            typeof(BookingTTLCondition),
            typeof(OutsideWorkingHoursCondition),
            typeof(OutsideWorkingDaysCondition),
            typeof(HasTicketingRequestCondition),
            typeof(CheckTicketingErrorCondition),
            typeof(SfAndApisCheck),
            typeof(HasMismatchedCouponsCondition),
            typeof(HasRouteMismatchCouponsCondition),
            typeof(HasRouteChangesCondition),
            typeof(HasNonTicketedPaxSegCondition),
            typeof(TicketValidForFlightCondition),
            typeof(TicketCouponStatusCondition),
            typeof(ProcessedByAnotherCondition),
            typeof(TomorrowValueCondition),
            typeof(BookingSegmentTypesCondition),
            typeof(CheckCustomVariableCondition),
            typeof(TicketConditionsCondition),
            typeof(EmdConditionsCondition),
            typeof(LastPqCurrency),
            typeof(InTtlBasedVoidPeriodCondition),
            typeof(SplitPnrCondition),
            typeof(BookingEmailCondition),
            typeof(HasEventNumberCondition),
            typeof(PassengerYthAgeCondition),
            typeof(IsYthHasBetterValueCondition),
            typeof(HasEmdCondition),
            typeof(HasPricingParameterCondition),
            typeof(HasMultiTicketsCondition)
        };

        [DataMember]
        public override string Name
        {
            // Uses the runtime type name, so a subclass reports its own name rather than this
            // class's.
            get { return this.GetType().Name; }
        }

        [DataMember]
        public override string DisplayName
        {
            get { return "PNR pricing"; }
        }

        [DataMember]
        public override string Description
        {
            get { return "Fare Optimization, Validation and Creation of PNR pricing, Fare Increase checks, Ticketing Advanced, EMD issuance"; }
        }

        /// <summary>
        /// Not serialized to Json. It is rebuilt on every get, so each call returns new Step
        /// instances and repeats the reflection lookup at the end.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override List<Step> ToolboxSteps
        {
            get
            {
                // Starting set for GDS types outside the Eltatra family. The list then grows in
                // stages: GDS-specific replacement, the common tail, base-class steps, and then a
                // few extras for single GDS types.
                var result = new List<Step>
                {
                    new GdsStartStep(),
                    new GdsConditionsStep(),
                    new SendEmailActionStep(),
                    new HttpServerNotificationActionStep(),
                    new StepGetPublishedFares(),
                    new StepGdsWriteRemarkAction(),
                    new StepGdsRemoveRemarkAction(),
                    new QualityControlGdsStep(),
                    new StepGdsWriteZenbeviaAction(),
                    new StepGdsAddCustomerNumberAction(),
                    new StepGdsGetBetterValueAction(),
                    new StepGdsIssueTickets(),
                    new StepGdsSendForExternalTicketing(),
                    new DeleteTicketingRequestStep(),
                    new StepGdsSendTicketReceiptAction(),
                    new StepGdsVoidTickets(),
                    new StepGdsVoidEmd(),
                    new StepGdsReValidationAction(),
                    new StepGdsEvenExchangeAction(),
                    new StepGdsRefundTicketsAction(),
                    new StepGdsRefundEmdAction(),
                    new GdsEmdIssuanceStep(),
                    new StepGdsStartSchemeAction(),
                    new StepGdsStopSchemeAction(),
                    new StepGdsPlaceToQueue(),
                    new StepGdsMoveFromQueueAction(),
                    new StepGdsRemoveFromQueue(),
                    new StepGdsSmartCancelItinerary(),
                    new StepTransferBookOwnership(),
                    new SetTagsStep(),
                    new ClearTagsStep(),
                    new GdsAddRetentionSegmentActionWithExitsStep(),
                    new GdsSendInformationManagementRecordsActionStep(),
                    new StepEnterContactInfoAction(),
                    new StepGdsFillSecureFlight(),
                    new StepAddCkinSsr(),
                    new StepGdsYthBetterValue(),
                    new StepRemoveExpiredTtlAction()
                };
                // Added before the Eltatra-family block, so it survives only when IsEltatraGds
                // rejects the type.
                if (GdsType == GdsEnum.Sabre || GdsType == GdsEnum.infini)
                {
                    result.Add(new StepGdsRefundEmdActionExt());
                }

                // Eltatra-family types replace the whole list built above. A family member other
                // than Eltatra or Telvonia starts from an empty list and receives only the common
                // tail added below.
                if (GdsEnumExtender.IsEltatraGds(GdsType))
                {
                    result = new List<Step>();
                    // Eltatra gets a reduced set with no remark, refund, void or EMD steps.
                    if (GdsType == GdsEnum.Eltatra)
                    {
                        result = new List<Step>
                        {
                            new GdsStartStep(),
                            new GdsConditionsStep(),
                            new SendEmailActionStep(),
                            new HttpServerNotificationActionStep(),
                            new StepGdsGetBetterValueAction(),
                            new StepGdsIssueTickets(),
                            new StepGdsStartSchemeAction(),
                            new StepGdsStopSchemeAction(),
                            new StepGdsPlaceToQueue(),
                            new StepGdsMoveFromQueueAction(),
                            new StepGdsRemoveFromQueue(),
                            new StepGdsSmartCancelItinerary(),
                            new StepTransferBookOwnership(),
                            new SetTagsStep(),
                            new ClearTagsStep()
                        };
                    }
                    else if (GdsType == GdsEnum.Telvonia)
                    {
                        // Telvonia adds remark write and remove and ticket void to the Eltatra
                        // set, but has no MoveFromQueue, SmartCancel or TransferBookOwnership.
                        result = new List<Step>
                        {
                            new GdsStartStep(),
                            new GdsConditionsStep(),
                            new SendEmailActionStep(),
                            new HttpServerNotificationActionStep(),
                            new StepGdsGetBetterValueAction(),
                            new StepGdsIssueTickets(),
                            new StepGdsWriteRemarkAction(),
                            new StepGdsRemoveRemarkAction(),
                            new StepGdsStartSchemeAction(),
                            new StepGdsStopSchemeAction(),
                            new StepGdsPlaceToQueue(),
                            new StepGdsRemoveFromQueue(),
                            new SetTagsStep(),
                            new ClearTagsStep(),
                            new StepGdsVoidTickets()
                        };
                    }
                }

                // Virtual card steps are offered only when VCard.Factory has at least one
                // provider; issue and cancel are always added or left out together.
                if (VCard.Factory.AllProviders.Length != 0)
                {
                    result.Add(new StepIssueVCard());
                    result.Add(new StepCancelVCard());
                }

                // This tail is added for every GDS type, including an emptied Eltatra-family list,
                // so even that list still has the FOP, repeat, pause and finish steps.
                result.Add(new StepGdsSetFopAction());
                result.Add(new RepeatStep());
                result.Add(new PauseStep());
                result.Add(new GdsFinishStep());

                // Base-class steps are appended after GdsFinishStep, so they follow it in toolbox
                // order.
                result.AddRange(base.ToolboxSteps);

                // Amadeus-only steps come after the base steps.
                if (GdsType == GdsEnum.Amadeus)
                {
                    result.Add(new StepGdsWriteDocumentItineraryRemarkAction());
                    result.Add(new SendMirStep());
                    result.Add(new StepGdsWriteVendorRemarkAction());
                    result.Add(new StepGdsRemoveAccountingRemarkAction());
                }

                if (GdsType == GdsEnum.infini)
                    result.Add(new StepGdsCarVoucherIssueAction());

                // Looks up the voluntary refund step by assembly-qualified name at run time.
                // Type.GetType returns null when the type or assembly can't be resolved, and the
                // null-conditional chain then skips the step instead of throwing.
                var type = Type.GetType(
                    $"EVDEFEN.API.Internal.Processor.WF.StepGdsVoluntaryRefundTicketsAction, EVDEFEN.API.Internal");
                // GetConstructor yields null when there is no public parameterless constructor,
                // and the step is then not added.
                var ci = type?.GetConstructor(Type.EmptyTypes);

                // The pattern also drops the created object if it is not a Step.
                if (ci?.Invoke(null) is Step voluntaryExchangeStep)
                    result.Add(voluntaryExchangeStep);

                return result;
            }
        }

        /// <summary>
        /// Null, the default for a nullable decimal, is left out of Json output because of
        /// DefaultValueHandling.Ignore.
        /// </summary>
        [DataMember]
        [Similar]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? PriceChangeNotificationThresholdPercent { get; set; }

        public override Type[] PossibleCandidateSelectorTypes
        {
            get 
            {
                // Only exact Eltatra and Telvonia get their own selectors. Other GDS types,
                // including other Eltatra-family types, get the default list.
                if (GdsType == GdsEnum.Eltatra)
                {
                    return _ndc1fPossibleCandidateSelectorTypes;
                }
                else if (GdsType == GdsEnum.Telvonia)
                {
                    return _telvoniaPossibleCandidateSelectorTypes;
                }
                else
                {
                    return _possibleCandidateSelectorTypes;
                }
            }
        }

        /// <summary>
        /// SetEmailTemplateVariables below assigns the same group set to templates.
        /// </summary>
        public override string[] EmailTemplatesAllowedVariableGroups
        {
            get { return TemplateVariableGroups.GdsOptimizationSchemeEmail; }
        }

        /// <summary>
        /// The license depends only on GdsType; the context argument is not used.
        /// </summary>
        public override LicenseTypeEnum RequiredLicenseType(DataContext context)
        {
            return GdsType.ToLicenseType();
        }

        /// <summary>
        /// Rebuilt on each get from a copy of the base list. For example, infini gains CarVoucher,
        /// HasOpElement, HasAmadeusApElementText and BookingUseNdc, while Amadeus gains only
        /// BookingUseNdc.
        /// </summary>
        public override Type[] PossibleConditionTypes
        {
            get
            {
                var result = _possibleConditionTypes.ToList();

                if (GdsType == GdsEnum.infini)
                {
                    result.Add(typeof(CarVoucherCondition));

                    result.Add(typeof(HasOpElementCondition));

                    result.Add(typeof(HasAmadeusApElementTextCondition));
                }

                if (GdsType == GdsEnum.infini || GdsType == GdsEnum.Amadeus)
                {
                    result.Add(typeof(BookingUseNdcCondition));
                }

                // Backoffice conditions are added only when a default connector exists. The
                // connector chooses them for this scheme, and the product and paid-booking
                // conditions always come with them.
                if (BackofficeAppConnector.Default != null)
                {
                    result.AddRange(BackofficeAppConnector.Default.GetConditionsForBackoffice(this));

                    result.Add(typeof(BookingContainsProductCondition));
                    result.Add(typeof(BookingIsPaidCondition));
                }

                // Tests the whole Eltatra family, unlike PossibleCandidateSelectorTypes, which
                // tests exact values.
                if (GdsEnumExtender.IsEltatraGds(GdsType))
                {
                    result.Add(typeof(GdsOptionalServicesCheckCondition));
                }

                return result.ToArray();
            }
        }

        public override EmailTypeEnum EmailType
        {
            get { return EmailTypeEnum.GdsOptimizationNotification; }
        }
        
        /// <summary>
        /// Finds the operational PCC, looks up office info for this GdsType and that PCC, and
        /// upper-cases the office currency with invariant rules. Returns an empty string, never
        /// null, when there is no PCC, when the PCC equals the OBJECTPCC literal, or when the
        /// office or its currency is missing.
        /// </summary>
        public string GetOperationalCurrency(DataContext context, IPersistentObject processingObject = null)
        {
            var operationalPcc = GetOperationalPcc(processingObject);

            if (operationalPcc == null || operationalPcc == "OBJECTPCC")
            {
                return string.Empty;
            }

            var operationalOffice = GdsOfficeInfo.GetOfficeInfo(context, GdsType, operationalPcc);

            return operationalOffice?.Currency?.ToUpperInvariant() ?? string.Empty;
        }

        /// <summary>
        /// Async twin of GetOperationalCurrency with the same empty-string rules; it passes false
        /// as the fourth argument of GetOfficeInfoAsync.
        /// </summary>
        public async Task<string> GetOperationalCurrencyAsync(DataContext context, CancellationToken ct,
            IPersistentObject processingObject = null)
        {
            var operationalPcc = GetOperationalPcc(processingObject);

            if (operationalPcc == null || operationalPcc == "OBJECTPCC")
            {
                return string.Empty;
            }

            var operationalOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, operationalPcc, false, ct);

            return operationalOffice?.Currency?.ToUpperInvariant() ?? string.Empty;
        }

        /// <summary>
        /// Base validation runs first. The two checks below are independent, so one scheme can
        /// receive both errors. If Error is null, the null-conditional calls add nothing.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Unknown means no GDS is chosen; the message is the same one the start step uses.
            if (GdsType == GdsEnum.Unknown)
            {
                Error?.AddError(GlobalStrings.GdsStartStep_NoGds);
            }

            // Any selector other than Simple is rejected.
            if (OperationalPccSelector != OperationalPccSelectorType.Simple)
            {
                Error?.AddError("This type of scheme support fixed OperationalPcc only.");
            }
        }

        /// <summary>
        /// Loads the instance's optimization data, restricts the context to the GDS and PCC, loads
        /// the booking and opens a GDS session. It then scans the tickets to stop on exchanged or
        /// refunded ones, or to postpone while a void window is open; otherwise it prices the
        /// booking, records actual values and classifies offline changes. Most exits clear the
        /// profit check date so the instance is not picked again. A session failure, a postponement
        /// and a temporary load failure keep a date set.
        /// </summary>
        public async Task CheckProfitAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);

            Log.ForContext<GdsOptimizationSchemeType>()
                .Debug("Check profit for instance {InstanceId} of scheme {SchemeName}", instance.Id, scheme.Name);

            // A direct cast, which throws InvalidCastException if the scheme's type is another
            // class. GdsType is read from this cast object, not from the current instance.
            var schemeType = (GdsOptimizationSchemeType) scheme.SchemeType;

            var workItemData = await instance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);

            var optimizationData = workItemData.OfType<GdsBookingOptimizationData>().FirstOrDefault();

            // With no optimization data there is nothing to update; the date is cleared, so the
            // check is not retried.
            if (optimizationData == null)
            {
                HistoryItemCheckProfitError.Record(context, "Cannot load optimization data.", null);
                instance.ClearProfitCheckDate();
                return;
            }

            // The PCC stored in the data wins over the instance's PCC. This first restriction
            // covers loading the main item and is narrowed below with the booking id.
            var operationalPcc = optimizationData.OperationalPCC ?? instance.OperationalPcc;

            context.SetGdsRestriction(schemeType.GdsType, operationalPcc);

            var obj = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);

            if (obj is GdsBooking book)
            {
                // A purged booking is dropped without a history record, and LastProfitCheck stays
                // unchanged.
                if (book.IsPurged(context))
                {
                    instance.ClearProfitCheckDate();
                    return;
                }

                // Once the booking is loaded, its open PCC overrides the earlier choice for both
                // the restriction and the session.
                operationalPcc = book.OpenPcc;

                context.SetGdsRestriction(book.Id, schemeType.GdsType, operationalPcc);

                var sessionResult =
                    await GdsSession
                        .GetOrCreateOpenedSessionAsync(context, book.GdsType, operationalPcc, ct)
                        .ConfigureAwait(false);

                // Only logs a warning and returns, leaving the profit check date set so the check
                // can run again.
                if (!sessionResult.Ok)
                {
                    Log.ForContext<GdsOptimizationSchemeType>().Warning(
                        "Cannot check profit for {Pnr}. {Error}", book.PNR, sessionResult.Error);
                    return;
                }

                var session = sessionResult.Session;

                var bookTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

                // maxTtl keeps the latest void-period end among qualifying tickets, and ticket
                // keeps the display number of that ticket; MinValue means none was found.
                var maxTtl = DateTime.MinValue;
                string ticket = null;
                foreach (var tinyTicket in bookTinyTickets)
                {
                    // The tiny ticket is tested for exchange first: EXCH in its status by
                    // case-sensitive ordinal search, or any exchanged numbers. This happens before
                    // the full ticket is loaded, and a hit ends the whole check with a history
                    // error.
                    if (tinyTicket.StatusString?.IndexOf("EXCH", StringComparison.Ordinal) >= 0 ||
                        !string.IsNullOrWhiteSpace(tinyTicket.ExchangedTicketNumbers))
                    {
                        instance.ClearProfitCheckDate();

                        optimizationData.LastProfitCheck = DateTime.UtcNow;

                        HistoryItemCheckProfitError.Record(
                            context,
                            "Has exchanged ticket",
                            "The system is unable to correctly estimate the cost for exchanged tickets.\n" +
                            tinyTicket.DisplayTicketNo);
                        return;
                    }

                    var ticket2 = await tinyTicket
                        .GetTicketAsync(context, false, ct)
                        .ConfigureAwait(false);

                    // Second exchange test, on the full ticket: it was issued in exchange for
                    // another ticket or carries original issue info.
                    if (!string.IsNullOrWhiteSpace(ticket2.InExchangeOfTicketNo) ||
                        !string.IsNullOrWhiteSpace(ticket2.OriginalIssueInfo))
                    {
                        instance.ClearProfitCheckDate();

                        optimizationData.LastProfitCheck = DateTime.UtcNow;

                        HistoryItemCheckProfitError.Record(
                            context,
                            "Has exchanged ticket",
                            "The system is unable to correctly estimate the cost for exchanged tickets.\n" +
                            ticket2.DisplayTicketNo);
                        return;
                    }

                    // A refunded ticket ends the check in the same way as an exchanged one.
                    if (ticket2.RefundedUtc != null)
                    {
                        instance.ClearProfitCheckDate();

                        optimizationData.LastProfitCheck = DateTime.UtcNow;

                        HistoryItemCheckProfitError.Record(
                            context,
                            "Has refunded ticket",
                            "The system is unable to correctly estimate the cost of reservation after refunds.\n" +
                            ticket2.DisplayTicketNo);
                        return;
                    }

                    // A ticket qualifies when it is actual, was issued before the current check
                    // date (or no date is set), has a local issue date, and its void end is later
                    // than the current maximum. A null VoidEndUtc compares false, so such a ticket
                    // never qualifies. Example: void ends at 10:00 and 14:00 UTC leave maxTtl at
                    // 14:00 with the second ticket's number.
                    if (ticket2.IsActual &&
                        (instance.ProfitCheckDate == null || instance.ProfitCheckDate.Value > ticket2.IssuedDate) &&
                        await ticket2.GetLocalIssuedDateAsync(context, ct) is DateTime dt &&
                        await ticket2.GetVoidConditionsAsync(context, ct).ConfigureAwait(false) is { } conditions &&
                        conditions.VoidEndUtc > maxTtl)
                    {
                        maxTtl = conditions.VoidEndUtc.Value;
                        ticket = ticket2.DisplayTicketNo;
                    }
                }

                // While the latest void window is still open and a check date exists, the check
                // moves to that window's end. If SetProfitCheckDate returns false, execution falls
                // through and pricing runs now.
                if (maxTtl > DateTime.UtcNow && instance.ProfitCheckDate != null)
                {
                    if (instance.SetProfitCheckDate(maxTtl))
                    {
                        HistoryItemCheckProfitChangeTime.Record(context, maxTtl, ticket);
                        return;
                    }
                }

                // Last price quotes are stored before the new pricing solution is built.
                optimizationData.LastPqValues = book.GetLastPQs(context).ToArray();

                // A currency stored in the optimization data takes precedence. Otherwise it is
                // resolved from the operational office with the booking as the processing object,
                // and the result may be empty.
                var currency = optimizationData.OperationalCurrency?.ToUpperInvariant() ??
                               await GetOperationalCurrencyAsync(context, ct, book);

                var pricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, currency,
                    optimizationData.DefaultFareType, operationalPcc, null, null, true,
                    true, ct).ConfigureAwait(false);

                // Test pricings are excluded; a null IsTestPricing counts as not a test.
                var actuals = pricingSolution.PricingParameters
                    .Where(x=> !x.IsTestPricing.GetValueOrDefault())
                    .SelectMany(p => p.GetActuals(context, book))
                    .ToArray();

                await HistoryItemActualValue
                    .RecordAsync(context, sessionResult.Session, book, actuals);

                // Actual values are written to history first, then applied to the data, and the
                // pricing solution is stored after them.
                optimizationData.ApplyActualValues(context, book, actuals);
                optimizationData.SetPricingSolution(context, pricingSolution);

                // IsFirstRun is false for this re-check. Tickets are reloaded after pricing
                // instead of reusing the scanned list. StartSplitOnSameScheme comes from the
                // scheme's start step and is false when that step is not a GdsStartStep.
                var processingVariables = new ProcessingVariables(context, session, book, instance)
                {
                    Data = optimizationData,
                    IsFirstRun = false,
                    CurrentPricingSolution = pricingSolution,
                    BookTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false),
                    BookPassengers = book.GetPassengers(context),
                    StartSplitOnSameScheme = (scheme.Start as GdsStartStep)?.StartSplitOnSameScheme ?? false
                };

                await GdsStartStep
                    .ClassifyOfflineChangesAsync(processingVariables, "Check Profit",  ct, Log.ForContext<GdsOptimizationSchemeType>())
                    .ConfigureAwait(false);

                // Stamps the check time, fixes previous costs for the booking's GDS type and
                // clears the date so the instance is not checked again.
                optimizationData.LastProfitCheck = DateTime.UtcNow;

                optimizationData.FixPreviousCosts(context, book.GdsType);
                instance.ClearProfitCheckDate();
            }
            else if (instance.MainItemLoadBlocked || !instance.IsTemporaryError)
            {
                optimizationData.LastProfitCheck = DateTime.UtcNow;

                HistoryItemCheckProfitError.Record(context, instance);
                instance.ClearProfitCheckDate();
            }
        }

        /// <summary>
        /// Only the three issue-ticket markers are checked, compared case-insensitively; any other
        /// marker is allowed. For those markers the scheme needs a conditions step that uses
        /// HasTicketingRequestCondition. The booking must still have non-ticketed passengers on
        /// segments or non-synchronized tickets, and reason names the cause of any refusal.
        /// </summary>
        public override bool IsPossibleSetMarker(DataContext context, SchemeInstance schemeInstance, string marker,
            out string reason)
        {
            reason = null;

            // Without a runnable scheme every marker is refused, including markers unrelated to
            // ticketing.
            var scheme = schemeInstance.GetSchemeForRun(context);

            if (scheme == null)
            {
                reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_NotEnabled;
                return false;
            }

            if (marker.Equals(WorkItemMarkers.MarkerIssueTicket, StringComparison.OrdinalIgnoreCase) ||
                marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByAction, StringComparison.OrdinalIgnoreCase) ||
                marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByThreshold, StringComparison.OrdinalIgnoreCase))
            {
                if (scheme.Steps.OfType<GdsConditionsStep>().Any(cs =>
                    cs.Filter.HasConditionType(typeof(HasTicketingRequestCondition))))
                {
                    var book = schemeInstance.GetMainItem(context) as GdsBooking;

                    if (book == null)
                    {
                        reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_CheckError;
                        return false;
                    }

                    // Besides the non-ticketed passenger-segment pairs, nonSync receives
                    // non-synchronized items through the out parameter.
                    var paxOnSegments = HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegments(book, context,
                        book.GetTickets(context), false, false, out var nonSync
                    );

                    // Either kind of gap is enough to allow ticketing; null and empty arrays both
                    // count as none.
                    if ((paxOnSegments != null && paxOnSegments.Length > 0) || (nonSync != null && nonSync.Length > 0))
                    {
                        return true;
                    }

                    reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_Ticketed;
                    return false;
                }

                reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_NoCheckStage;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Async counterpart that returns a PossibilityAnswer instead of an out reason and follows
        /// the same rules. A missing booking passes false as the second argument, as the
        /// cancellation case does for temporary.
        /// </summary>
        public override async Task<WorkItem.PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context,
            SchemeInstance schemeInstance, string marker, CancellationToken ct)
        {
            var scheme = await schemeInstance.GetSchemeForRunAsync(context, ct).ConfigureAwait(false);

            if (scheme == null)
            {
                // When the scheme is null because the token was cancelled, the answer names the
                // interruption, not the disabled-scheme message.
                return ct.IsCancellationRequested
                    ? WorkItem.PossibilityAnswer.Impossible("Processing has been interrupted.", temporary: false)
                    : WorkItem.PossibilityAnswer.Impossible(GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_NotEnabled);
            }

            if (marker.Equals(WorkItemMarkers.MarkerIssueTicket, StringComparison.OrdinalIgnoreCase) ||
                marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByAction, StringComparison.OrdinalIgnoreCase) ||
                marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByThreshold, StringComparison.OrdinalIgnoreCase))
            {
                if (scheme.Steps.OfType<GdsConditionsStep>().Any(cs =>
                    cs.Filter.HasConditionType(typeof(HasTicketingRequestCondition))))
                {
                    if (await schemeInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book)
                    {
                        var paxOnSegments = HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegments(
                            book,
                            context,
                            await book.GetTicketsAsync(context, ct).ConfigureAwait(false),
                            false,
                            false,
                            out var nonSync
                        );

                        if ((paxOnSegments != null && paxOnSegments.Length > 0) || (nonSync != null && nonSync.Length > 0))
                        {
                            return WorkItem.PossibilityAnswer.Possible();
                        }

                        return WorkItem.PossibilityAnswer.Impossible(GlobalStrings
                            .GdsOptimizationSchemeType_CheckTicketMarker_Ticketed);
                    }

                    return WorkItem.PossibilityAnswer.Impossible(GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_CheckError,
                        false);
                }

                return WorkItem.PossibilityAnswer.Impossible(GlobalStrings
                    .GdsOptimizationSchemeType_CheckTicketMarker_NoCheckStage);
            }

            return WorkItem.PossibilityAnswer.Possible();
        }

        /// <summary>
        /// A null template gets a new one with the optimization groups. An existing template keeps
        /// its groups when any of them is "GDS"; otherwise they are replaced wholesale. Example:
        /// {"Common"} becomes GdsOptimizationSchemeEmail, while {"Common","GDS"} stays as it is.
        /// </summary>
        public override EmailTemplate SetEmailTemplateVariables(EmailTemplate template)
        {
            if (template == null)
            {
                template = new EmailTemplate(TemplateVariableGroups.GdsOptimizationSchemeEmail);
            }
            else if (template.AllowedVariableGroups.All(g => g != "GDS"))
            {
                template.AllowedVariableGroups = TemplateVariableGroups.GdsOptimizationSchemeEmail;
            }


            return template;
        }

        /// <summary>
        /// Adds the optimization token to the context before the base preparation runs.
        /// </summary>
        public override Task PrepareToProcessingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
        {
            context.AddToken(WorkItem.OptimizationSchemeToken);
            return base.PrepareToProcessingAsync(context, schemeInstance, ct);
        }
    }
}
