/*
 * Reprices a booking in the GDS session and turns the new stored fares into per-passenger
 * evaluations. OnEvaluateAsync checks the session context and PCC, then collects the booking's
 * current stored fares. It deletes them and creates new ones through an overnight create-fare
 * call, then parses the returned PNR view. When a buy date is given, no repricing happens: the
 * existing fares are cloned only if they are still valid. ApplicationExceptions raised inside the
 * try become an error result, while any other exception propagates; EvaluationsFromPNRViewRS maps
 * each traveler group of the view to one GdsEvaluation.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using Place = EVDEFEN.Travel.DataFabric.Place;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using Serilog;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
{
    protected override async Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
    {
        // Cleared first so that a failed or buy-date evaluation leaves no fares from an earlier
        // call; it is set again only after the new view parses.
        _evaluationFarePQs = null;

        LineTrace();
        try
        {
            // When this setting is on, a long-lived session context is required, and its absence
            // becomes an error result rather than an exception.
            if(TelvoniaSettings.TelvoniaCheckContextWhenOptimizing && string.IsNullOrWhiteSpace(FlxSessionContext))
            {
                throw new ApplicationException("OnEvaluateAsync called without long-live CONTEXT");
            }

            var homePCC = book.HomePCC;
            // The session must already be at the booking's home PCC; a mismatch ends in an error
            // result before anything is read or changed.
            if(CurrentPCC!=homePCC) throw new ApplicationException($"Session CurrentPCC {CurrentPCC} does not match booking HomePCC {homePCC}");

            var pccPlace = book.GetHomePlace(context);
            if(pccPlace==null || pccPlace== Place.Unknown) throw new ApplicationException("Place info not found for Home PCC "+homePCC);

            // Taken once before repricing, so every evaluation returned by this call carries the
            // same UTC time and matching home-PCC local time.
            var utcTimeBeforeRepricing = UnitTestHelpers.UtcNow;
            var pccTimeBeforeRepricing = pccPlace.UtcToLocalTime(context, utcTimeBeforeRepricing);

            var valuationPQs = valuation.GetActuals(context, book, false);
            valuationPQs = FindFixedPQsForValuation(valuationPQs, context, book, valuation);

            // The tattoos and the earliest last ticketing date below come from the fares returned
            // by FindFixedPQsForValuation, not from the raw actuals.
            var valuetionsPqTattoos = valuationPQs.Select(p => p.Tattoo).ToArray();
            // Min over nullable dates skips nulls, so this is the earliest known last ticketing
            // date; it is null only when no fare has one.
            var valuationTTL = valuationPQs.Min(p => p.LastTicketingDate);

            LineTrace();
            if(buyDate!=null)
            {
                LineTrace();
                // Fares are reused only if the ticketing limit is more than five minutes after the
                // buy date: limit 12:00 and buy 11:50 gives 11:55 > 11:50, so they are cloned; buy
                // 11:58 fails and throws.
                if (valuationTTL != null && valuationTTL.Value.AddMinutes(-5) > buyDate)
                {
                    LineTrace();
                    var gdsEvaluationFromActualPQs = CloneEvaluationsFromPQs(valuationPQs, utcTimeBeforeRepricing, pccTimeBeforeRepricing);
                    HistoryItemEvaluatingTelvoniaRepriceNoPriceChangeInd.Record(context, this, homePCC, gdsEvaluationFromActualPQs, "Evaluating with 'Buy Date' is not supported but Stored Fare is actual");
                    LineTrace();
                    return new GdsEvaluationResult(gdsEvaluationFromActualPQs, false);
                }

                LineTrace();
                throw new ApplicationException($"Evaluating with 'Buy Date' is not supported by GDS '{GDSType}' and Stored Fare is expired");
            }

            LineTrace();
            // Newest fares come first, so the FirstOrDefault below prefers the most recently
            // created valued segment when several fares cover the same flight.
            var valuationPQsFSVDs = valuationPQs.OrderByDescending(p => p.CreatedUtc).SelectMany(pq => pq.FlightSegmentValuedDescriptors).ToArray();
            var bookSegments = book.GetRealFlightSegments(context, false);
            var d2s = valuation.FlightSegmentDescriptors.Select(d => new { d, s = bookSegments.FirstOrDefault(s => d.Equals(s)), v=valuationPQsFSVDs.FirstOrDefault(s=>d.Equals(s))}).ToArray();
            // Checked before any deletion, so a descriptor without a priced segment aborts with
            // the old fares still in place.
            if(d2s.Any(x => x.v == null)) throw new ApplicationException("Valued segment not found in Stored Fare for a flight segment descriptor");
            
            var reservationCodes = d2s.Select(x => (x.d, rbd: x.s?.ReservationClassCode, brc: x.v.BrandCode, frk: x.v.FlxFareRefKey)).ToArray();

            LineTrace();
            if(valuetionsPqTattoos?.Any() == true)
            {
                // Old stored fares are deleted before new ones are created, and a failed deletion
                // stops the call before the create request is sent.
                var delPricesFunc = new PNRDeleteFareFunction(this, book.PNR);
                var delPricesRS = await delPricesFunc.DeletePricingAsync(context, valuetionsPqTattoos.Distinct(), ct);
                if(!delPricesRS)
                {
                    throw new ApplicationException("Error while deleting old Fare(s) while preparing to create new Stored Fare");
                }
            }

            // Fares are ordered by passenger type, and each valued segment is matched to the
            // booking segment that equals it.
            var evaluationsExpanded = valuationPQs.OrderBy(p => p.PaxType)
                .Select(p => new {gdsPQ=p, segments=p.FlightSegmentValuedDescriptors.Select(d=> new {valuedDescriptor=d, gdsSegment=bookSegments.FirstOrDefault(s => d.Equals(s))}).ToArray()}).ToArray();
            // Each pricing entry pairs a fare's passenger indexes with the tattoo and previous
            // fare reference key of each of its segments.
            var pricingInfos = evaluationsExpanded.Select(v => (v.gdsPQ.PaxIndexes, v.segments.Select(ss => (ss.gdsSegment.Tattoo, ss.valuedDescriptor.FlxFareRefKey)).ToArray())).ToArray();

            var function = new FlxPNRCreateFareOvernightFunction(this, book.PNR);
            var pnrViewRS = await function.CreateStoredFareOvernightAsync(context, pricingInfos, ct);

            // A null response becomes an error result carrying the session's last command error.
            if (pnrViewRS == null) throw new ApplicationException("PNRCreateRQ failed while creating stored fare, error is: " + LastCommandError);

            try
            {
                _evaluationFarePQs = 
                    await FlxFillPQs(context, book, utcTimeBeforeRepricing, pnrViewRS, ct);
            }
            catch (Exception ex)
            {
                // Parse failures are wrapped so they reach the caller as an error result instead
                // of escaping the method.
                throw new ApplicationException("Exception when parsing ViewRS after PNRCreateRQ: " + ex.Message, ex);
            }

            var gdsEvsFromPQ = EvaluationsFromPNRViewRS(pnrViewRS, homePCC, pccTimeBeforeRepricing, utcTimeBeforeRepricing);
            // createMask is passed to the result only here; the buy-date path always passes false.
            return new GdsEvaluationResult(gdsEvsFromPQ, createMask);

        }
        catch (ApplicationException ex)
        {
            LineTrace();
            // Every ApplicationException, including those from the helpers called above, becomes
            // an error result with its message and the default error value.
            return new GdsEvaluationResult(ex.Message, default(GdsErrorEnum));
        }
        catch (Exception)
        {
            LineTrace();
            throw;
        }
    }
    
    public GdsEvaluation[] EvaluationsFromPNRViewRS(PNRViewRS pnrViewRS, string homePCC, DateTime pccTimeBeforeRepricing, DateTime utcTimeBeforeRepricing)
    {
        LineTrace();
        // SingleOrDefault throws InvalidOperationException when there is more than one fare group,
        // and that exception is not turned into an error result.
        var fareGroup = pnrViewRS.FareGroup?.SingleOrDefault();
        if (fareGroup == null) throw new ApplicationException("No FareGroup element in PNRViewRS");
        var travelerGroup = fareGroup.TravelerGroup;
        if(travelerGroup==null) throw new ApplicationException("No TravelerGroup element in PNRViewRS");

        var currencyCodeType = fareGroup.CurrencyCode?.Value;
        var numberOfDecimals = fareGroup.CurrencyCode?.NumberOfDecimals;

        // Both values are required because every money amount below is scaled with them.
        if (string.IsNullOrWhiteSpace(currencyCodeType) ||
            string.IsNullOrWhiteSpace(numberOfDecimals))
            throw new ApplicationException("FareGroup CurrencyCode or NumberOfDecimals is empty");

        var gdsEvaluations = new System.Collections.Generic.List<GdsEvaluation>();
        foreach (var eval in travelerGroup)
        {
            var paxIndexesAccely = eval.TravelerElementNumber;
            if(paxIndexesAccely==null) throw new ApplicationException("No TravelerElementNumber element in TravelerGroup in PNRViewRS");

            var fareRules = eval.FareRules;
            if(fareRules==null) throw new ApplicationException("No FareRules element in TravelerGroup in PNRViewRS");

            var fareInfos = fareRules.FareInfo;
            if(fareInfos==null) throw new ApplicationException("No FareInfo element in TravelerGroup in PNRViewRS");


            var flightSegmentsValued = new System.Collections.Generic.List<FlightSegmentValuedDescriptor>();
            foreach(var fareInfo in fareInfos)
            {
                // Segment numbers restart at 1 for each FareInfo: two fare infos with two segments
                // each give 1, 2, 1, 2.
                for(var sgii = 0; sgii < fareInfo.RelatedSegment.Length; sgii++)
                {
                    var relatedSegment = fareInfo.RelatedSegment[sgii];
                    // A missing or unparsable departure date or time falls back to
                    // DateTime.MinValue instead of failing.
                    var dateTimeDep = FromDateAndTime(relatedSegment.DepartureDate, relatedSegment.DepartureTime, false) ?? DateTime.MinValue;
                    var descriptor = new FlightSegmentDescriptor(relatedSegment.DepartureCode, relatedSegment.ArrivalCode, relatedSegment.AirlineCode, relatedSegment.FlightNumber?.Value,
                        dateTimeDep, -1, -1, CabinClassEnumHelper.TryParse(relatedSegment.Cabin.ToString(), GDSType),
                        segmentNumber: (sgii + 1), brandCode: fareInfo.FareBasisCode.Code, brandCodeMatched: fareInfo.FareBasisCode.Code != null);

                    var baggageAllowanceString = relatedSegment.BaggageAllowance;
                    if(string.IsNullOrWhiteSpace(baggageAllowanceString)) 
                        Log.Debug("No BaggageAllowance element in FareInfo.RelatedSegment in PNRViewRS");

                    var baggageAllowanceStringGuaranteed = baggageAllowanceString ?? "";
                    // An empty or whitespace allowance gives BaggageCondition.Unknown, so Parse
                    // only ever receives a non-empty string.
                    var baggageCondition = !string.IsNullOrWhiteSpace(baggageAllowanceString) ? BaggageCondition.Parse(baggageAllowanceStringGuaranteed, 0) : BaggageCondition.Unknown;

                    var flightSegmentValud = new FlightSegmentValuedDescriptor(descriptor, (sgii + 1), relatedSegment.ClassOfService, fareInfo.FareBasisCode.Value, null, default, default, null, baggageCondition, null, null, null);
                    flightSegmentValud.BrandCode = fareInfo.FareBasisCode.Code;
                    // OnEvaluateAsync reads FlxFareRefKey from valued segments to build the
                    // pricing entries for the create-fare call.
                    flightSegmentValud.FlxFareRefKey = fareInfo.FareRefKey;

                    flightSegmentsValued.Add(flightSegmentValud);
                }
            }

            // Each traveler element number is passed through DecoratePaxTattoo to form the
            // evaluation's passenger indexes.
            var paxIndexes = paxIndexesAccely.Select(t => DecoratePaxTattoo(t.Value)).ToArray();
            var taxesPaid = ScaleMoney(eval.Price.Taxes.Amount, numberOfDecimals, currencyCodeType);
            var totalPaid = ScaleMoney(eval.Price.Total, numberOfDecimals, currencyCodeType);
            MoneyValue fop_BasePriceNoCurrency = null;

            // With a FiledIn amount, the base price uses the filed currency and its decimals, and
            // the fare-group amount goes to fop_BasePriceNoCurrency; without one, the base price
            // uses the fare-group currency and that field stays null.
            var basePriceAmount = eval.Price?.BaseFare?.FiledIn;
            MoneyValue basePricePaid;
            if (basePriceAmount == null)
            {
                basePricePaid = ScaleMoney(eval.Price.BaseFare.Amount, numberOfDecimals, currencyCodeType);
            }
            else
            {
                var filedCurrencyNodOfDecimals = basePriceAmount.CurrencyCode?.NumberOfDecimals;
                var filedCurrencyCodeType= basePriceAmount.CurrencyCode?.Value;
                basePricePaid = ScaleMoney(basePriceAmount.Amount?.Value, filedCurrencyNodOfDecimals, filedCurrencyCodeType);
                fop_BasePriceNoCurrency = ScaleMoney(eval.Price.BaseFare.Amount, numberOfDecimals, currencyCodeType);
            }

            // Each evaluation gets a fresh GUID, uses the first two characters of the fare group
            // source, and is marked as having its mask prepared.
            var gdsEvaluation = new GdsEvaluation(0, Guid.NewGuid().ToString(), GDSType, homePCC, null, fareGroup.Source.Left(2), false, pccTimeBeforeRepricing, utcTimeBeforeRepricing, 
                eval.TypePriced, paxIndexes, flightSegmentsValued.ToArray(), basePricePaid, fop_BasePriceNoCurrency, taxesPaid, totalPaid) { MaskPrepared = true };
            gdsEvaluations.Add(gdsEvaluation);
        }
        return gdsEvaluations.ToArray();
    }
}
