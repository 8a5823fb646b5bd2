/*
 * Turns flight pricing and fare search responses into evaluations, stores actual costs on a
 * booking, clones evaluations from stored fixed PQs and filters candidate prices while recording
 * history. Actual-cost storage commits the session, then applies any evaluation PQs held in
 * `_evaluationFarePQs`, saves and reopens the booking, and clears that field on every exit.
 * `LineTrace` logs the caller's file and line at debug level around these steps.
 */
using System.Diagnostics;
using SoapWebServices.Telvonia.JallaNex;
using Serilog;
using BelbeRix;
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;
public partial class TelvoniaSession : EVDEFEN.API.Internal.GdsSessionOptimization, EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<PNRViewRS>
{
    /// <summary>
    /// Builds one evaluation per TravelerGroup of the single FareGroup. Each evaluation carries
    /// segments from every FareInfo's RelatedSegment list and amounts scaled with the fare group's
    /// currency and decimals. Any missing required element throws ApplicationException.
    /// </summary>
    public EVDEFEN.Travel.DataFabric.GdsEvaluation[] ProcessFlightPriceRS(FlightPriceRS flightPriceRS, string homePCC, DateTime pccTimeBeforeRepricing, DateTime utcTimeBeforeRepricing, out int? checkedBaggageQuantity)
    {
        LineTrace();
        // An out parameter must be assigned before the method returns normally; this method
        // assigns nothing else to it.
        checkedBaggageQuantity = null;
        // Throws if the response holds more than one FareGroup; zero groups yields null and the
        // explicit exception below.
        var fareGroup = flightPriceRS.FareGroup.SingleOrDefault();
        if (fareGroup == null) throw new ApplicationException("No FareGroup element in FlightPriceRS");
        var travelerGroups = fareGroup.TravelerGroup;
        if (travelerGroups == null) throw new ApplicationException("No TravelerGroup element in FlightPriceRS");
        var currencyCode = ((CurrencyCodeType35?)fareGroup.CurrencyCode)?.Value;
        var decimals = ((CurrencyCodeType35?)fareGroup.CurrencyCode)?.NumberOfDecimals;
        // Every ScaleMoney call that uses the fare group currency needs both values, so an empty
        // code or decimals count stops processing before any evaluation is built.
        if (string.IsNullOrWhiteSpace(currencyCode) || string.IsNullOrWhiteSpace(decimals))
            throw new ApplicationException("FareGroup CurrencyCode or NumberOfDecimals is empty");
        List<EVDEFEN.Travel.DataFabric.GdsEvaluation> result = [];
        foreach (var travelerGroup in travelerGroups)
        {
            var paxRef = travelerGroup.TravelerIDRef;
            if (paxRef == null) throw new ApplicationException("No TravelerIDRef element in TravelerGroup in FlightPriceRS");
            var fareRule = travelerGroup.FareRules;
            if (fareRule == null) throw new ApplicationException("No FareRules element in TravelerGroup in FlightPriceRS");
            var fareInfos = fareRule.FareInfo;
            if (fareInfos == null) throw new ApplicationException("No FareInfo element in TravelerGroup in FlightPriceRS");
            List<EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor> priceSegments = [];
            foreach (var fareInfo in fareInfos)
            {
                // The index restarts for each FareInfo, so segment numbers are per fare component:
                // two FareInfos with two segments each give numbers 1, 2, 1, 2.
                for (int i = 0; i < fareInfo.RelatedSegment.Length; i++)
                {
                    var flightSegment = fareInfo.RelatedSegment[i];
                    // A departure that cannot be built from date and time falls back to
                    // DateTime.MinValue rather than failing.
                    var deptTime = FromDateAndTime(flightSegment.DepartureDate, flightSegment.DepartureTime, false) ?? DateTime.MinValue;
                    var cabin = EVDEFEN.Travel.DataFabric.Gds.CabinClassEnumHelper.TryParse(flightSegment.Cabin.ToString(), GDSType);
                    EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor fsd =
                        new(flightSegment.DepartureCode, flightSegment.ArrivalCode, flightSegment.AirlineCode,
                            ((FlightNumberWithSuffixType37?)flightSegment.FlightNumber)?.Value, deptTime, -1, -1,
                            cabin, i + 1, fareInfo.FareBasisCode.Code, fareInfo.FareBasisCode.Code != null);
                    // A segment without a baggage allowance is parsed from a fixed fallback string
                    // instead.
                    var bagInfo = flightSegment.BaggageAllowance != null ? flightSegment.BaggageAllowance.Value : "9PC";
                    var baggageCondition = EVDEFEN.Travel.DataFabric.BaggageCondition.Parse(bagInfo, 0);
                    EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor seg = new(fsd, i + 1,
                        flightSegment.ClassOfService, fareInfo.FareBasisCode.Value, null,
                        EVDEFEN.Travel.DataFabric.Gds.CabinClassEnum.Unknown, null, null, baggageCondition, null, null, null);
                    seg.BrandCode = fareInfo.FareBasisCode.Code;
                    seg.FlxFareRefKey = fareInfo.FareRefKey;
                    priceSegments.Add(seg);
                }
            }
            // Decorated traveler references double as the evaluation's passenger names below.
            string[] paxTattoos = paxRef.Select(t => DecoratePaxTattoo(t.Value)).ToArray();
            var paxPassengerTotalTaxes = ScaleMoney(travelerGroup.Price.Taxes.Amount, decimals, currencyCode);
            var paxPassengerFare = ScaleMoney(travelerGroup.Price.Total, decimals, currencyCode);
            var paxPassengerFareNumDecimal = travelerGroup.Price?.BaseFare?.FiledIn;
            BrivoLio.MoneyValue paxPassengerTotalBaseFare;
            BrivoLio.MoneyValue? paxPassengerTotalEquivalentBaseFare = null;
            // Without a FiledIn amount, the base fare is in the fare group currency and there is
            // no equivalent. With one, the base fare uses FiledIn's own amount, currency and
            // decimals, and the fare-group-currency base fare becomes the equivalent.
            if(paxPassengerFareNumDecimal == null)
            {
                paxPassengerTotalBaseFare = ScaleMoney(travelerGroup.Price.BaseFare.Amount, decimals, currencyCode);
            }
            else
            {
                var paxPassengerFareNumDecimalDecimals = ((CurrencyCodeType35?)paxPassengerFareNumDecimal.CurrencyCode)?.NumberOfDecimals;
                var paxPassengerFareNumDecimalCurrencyCode = ((CurrencyCodeType35?)paxPassengerFareNumDecimal.CurrencyCode)?.Value;
                paxPassengerTotalBaseFare = ScaleMoney(paxPassengerFareNumDecimal.Amount?.Value, paxPassengerFareNumDecimalDecimals, paxPassengerFareNumDecimalCurrencyCode); 
                paxPassengerTotalEquivalentBaseFare = ScaleMoney(travelerGroup.Price.BaseFare.Amount, decimals, currencyCode);
            }
            
            long priceId = 0;
            // A new GUID per traveler group means repeated calls on the same response never
            // produce matching tattoos.
            string priceTattoo = Guid.NewGuid().ToString();
            var gds = GDSType;
            var homePCC1 = homePCC;
            // The validating carrier is the first two characters of the fare group's Source.
            string validatingCarrier = fareGroup.Source.Left(2);
            bool isTKT = false;

            // Created times come from the caller's readings taken before repricing, not from the
            // moment of processing.
            var pccCreatedTime = pccTimeBeforeRepricing;
            var utcCreatedTime = utcTimeBeforeRepricing;

            string? typePriced = travelerGroup.TypePriced;
            string[] paxNames = paxTattoos;
            EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor[] pricingSegments = priceSegments.ToArray();
            BrivoLio.MoneyValue baseFare = paxPassengerTotalBaseFare;
            BrivoLio.MoneyValue? tfeEquivalFare = paxPassengerTotalEquivalentBaseFare;
            BrivoLio.MoneyValue taxTotal = paxPassengerTotalTaxes;
            BrivoLio.MoneyValue totalFare = paxPassengerFare;
            DateTime? expiryDateTime = null;

            EVDEFEN.Travel.DataFabric.GdsEvaluation item = new(priceId, priceTattoo, 
                gds, homePCC1, null, 
                validatingCarrier, isTKT, pccCreatedTime,  
                utcCreatedTime, typePriced, paxNames, 
                pricingSegments, baseFare, tfeEquivalFare,  
                taxTotal, totalFare, null, 
                null, null, expiryDateTime);
            result.Add(item);
        }
        return result.ToArray();
    }
    /// <summary>
    /// Returns null on success, or an error text that prefers LastCommandError over a fixed
    /// message. The order is commit, apply held PQs and save, then reopen. A failure at any step
    /// returns at once.
    /// </summary>
    protected override async Task<string?> OnStoreActualCostsAsync(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.GdsPricing[] pricings, int delayBeforeRereadSeconds, string[] ticketNumbersToVoid, bool ignoreLastPricings, CancellationToken ct)
    {
        try
        {
            var prevPricingPQs = book.GetLastPQs(context);
            LineTrace();
            var commitResult = await CommitChangesAsync(context, false, ct: ct);
            LineTrace();
            // A null commit result counts as a failure, the same as a commit that was not really
            // made.
            if (commitResult?.WasReallyCommitted != true)
            {
                LineTrace();
                return LastCommandError ?? "Transaction CommitChangesAsync failed while storing actual cost";
            }

            // PQs are applied and saved only when evaluation PQs were held; otherwise the method
            // goes straight to reopening.
            if (_evaluationFarePQs != null)
            {
                book.SetPQs(context, _evaluationFarePQs);
                var bookSaved = await book.SaveAsync(context, false, ct);
                if (!bookSaved)
                {
                    return LastCommandError ?? "Cannot save booking after applying new PQs while storing actual cost";
                }
            }

            // Reopening reloads the booking after the commit and any save, so later work sees the
            // stored state.
            var reRead = await ReOpenAsync(context, book, ct);
            if (!reRead)
            {
                return LastCommandError ?? "Cannot reread booking while storing actual cost";
            }
            LineTrace();
            return null;
        }
        finally
        {
            // Clearing in finally runs on success, on error returns and on exceptions, so held PQs
            // are never applied by a later call.
            _evaluationFarePQs = null;
        }
    }

    /// <summary>
    /// Converts stored PQs into evaluations stamped with the given local and UTC times. Every input
    /// must be a GdsFixedPQ, or nothing is converted.
    /// </summary>
    private static EVDEFEN.Travel.DataFabric.GdsEvaluation[] CloneEvaluationsFromPQs(EVDEFEN.Travel.DataFabric.GdsStoredPqBase[] valuationPQs, DateTime utcNow, DateTime pccNow)
    {
        LineTrace();
        var covertedToFixedPQ = valuationPQs.Select(p => p as EVDEFEN.Travel.DataFabric.GdsFixedPQ);
        // The check runs before conversion, which makes the null-forgiving use of p below hold for
        // every element.
        if (covertedToFixedPQ.Any(p => p == null)) throw new ApplicationException("Error while downcasting valuation actual GdsStoredPqBase to GdsFixedPQ");

        var converted = covertedToFixedPQ.Select(p => new EVDEFEN.Travel.DataFabric.GdsEvaluation(p!)
        {
            Created = pccNow,
            CreatedUtc = utcNow
        }).ToArray();

        // Tattoos get a Guid.Empty prefix: "X" becomes "00000000-0000-0000-0000-000000000000|X".
        converted.ForEach(ev => ev.Tattoo = $"{Guid.Empty}|" + (ev.Tattoo));
        LineTrace();
        return converted;
    }

    /// <summary>
    /// Frame 1 is the method that called LineTrace. File names and line numbers come only when
    /// debug symbols are available; otherwise the fallback name and a null line are logged. The log
    /// context type is TelvoniaNdcSession, not this class.
    /// </summary>
    protected static void LineTrace()
    {
        StackTrace trace = new StackTrace(fNeedFileInfo: true);
        var frame = trace.GetFrame(1);
        Serilog.Log
            .ForContext<TelvoniaNdcSession>().Debug("LINE_TRACE {FileName} #{LineNumber}",
                Path.GetFileName(frame?.GetFileName() ?? "????????.???"),
                frame?.GetFileLineNumber());

    }

    /// <summary>
    /// This session always reports that better values can be searched for in the ticketing office.
    /// </summary>
    public override bool CanFindBetterValueInTicketingOfficeForGdsPricing { get; } = true;

    protected override async Task<EVDEFEN.Travel.DataFabric.Gds.FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Processor.WF.SchemeInstance instance, EVDEFEN.Travel.DataFabric.GdsBookingOptimizationData data, EVDEFEN.Travel.DataFabric.GdsPricing pricing, EVDEFEN.Travel.DataFabric.GdsOfficeInfo pricingOfficeInfo, EVDEFEN.Travel.DataFabric.Gds.FindBetterValueConditions conditions, CancellationToken ct)
    {
        // Forwards every argument unchanged, plus an extra boolean fixed to false.
        return await FindBetterValueOnTicketingPccAsync(context, book, instance, data, pricing, pricingOfficeInfo, conditions, false, ct);
    }

    /// <summary>
    /// Filters the candidate price list against the pricing's segments and passengers with cabins
    /// always kept. When grouping by offer, it also records a history item comparing list sizes and
    /// offer IDs.
    /// </summary>
    protected async Task<EVDEFEN.Travel.DataFabric.GdsEvaluation[]> FilterPricesWithLogging(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.GdsPricing pricing, EVDEFEN.Travel.DataFabric.Gds.FindBetterValueConditions conditions, bool keepBrands, EVDEFEN.Travel.DataFabric.GdsEvaluation[] priceList, EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult errorResult, bool useGroupingByTelvoniaOffer, string codeToken, bool checkBookingClass, CancellationToken ct)
    {
        bool keepCabins = true;
        // Execution pauses here whenever a debugger is attached.
        if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
        var prices = EVDEFEN.Travel.DataFabric.Gds.GdsSession.FilterPrices(context, book, priceList, conditions.BaggageCheck, checkBookingClass, pricing.FlightSegmentDescriptors!, pricing.PaxIndexes!, errorResult, false, keepBrands, false, useGroupingByTelvoniaOffer, keepCabins);
        // With grouping by offer, all surviving prices must share one NdcReshopOfferId, or an
        // exception lists them all.
        if (useGroupingByTelvoniaOffer)
        {
            var offerCombinedIDs = prices.Select(p => p.NdcReshopOfferId).ToArray()!;
            if (offerCombinedIDs.Distinct().Count() > 1) throw new ApplicationException("Unexpected different Offer IDs in the result of FilterPrice: " + string.Join(", ", offerCombinedIDs));
            // A combined ID such as "A_B" is recorded as parts "A" and "B"; an empty result
            // records no IDs.
            var offerIDs = offerCombinedIDs.Length > 0 ? offerCombinedIDs[0].SplitToArray('_').ToArray() : [];
            await Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNewPriceTelvoniaOfferInfo.RecordAsync(context, this, book,
                pricing.PCC!, priceList!.Length, prices.Length, offerIDs, conditions.BaggageCheck, checkBookingClass,
                keepBrands, pricing.FlightSegmentDescriptors!,
                codeToken,
                prices,
                ct: ct).ConfigureAwait(false);
        }
        return prices;
    }

    /// <summary>
    /// Picks a parser by the fare groups' Source values and throws for any other mix of sources.
    /// </summary>
    public EVDEFEN.Travel.DataFabric.GdsEvaluation[] ProcessFareSearchRS_ForEvaluations(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, string? homePCC, DateTime? created, DateTime? createdUtc, FlightDescriptor[] flightDescriptors, EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor[] flightSegmentDescriptors, FareSearchRS rsFareSearchResult)
    {
        var fareGroups = rsFareSearchResult.FareGroup;
        if (fareGroups == null) throw new ApplicationException("No FareGroup element in FareSearchRS");
        // "LHG" is accepted only as exactly one fare group. "AA" requires at least one group and
        // every group to match. Both cases go to the same parser.
        bool isLufthansa = fareGroups.Length == 1 && fareGroups[0].Source == "LHG";
        bool isAa = fareGroups.Length >= 1 && fareGroups.All(fg => fg.Source == "AA");
        if (isLufthansa) return ProcessFareSearchRS_ForEvaluations_AA(context, book, homePCC, created, createdUtc, flightDescriptors, flightSegmentDescriptors, rsFareSearchResult);
        else if (isAa) return ProcessFareSearchRS_ForEvaluations_AA(context, book, homePCC, created, createdUtc, flightDescriptors, flightSegmentDescriptors, rsFareSearchResult);
        else throw new ApplicationException("Unsupported FareSearchRS response carrier's format");
    }
}
