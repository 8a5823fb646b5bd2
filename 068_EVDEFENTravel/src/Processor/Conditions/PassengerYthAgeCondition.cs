/*
 * Works out each priced passenger's age at the start and end of their priced journey and checks
 * whether adult passengers fall within their carrier's youth age range.
 * CalculatePassengersAgesAsync walks every pricing in a pricing solution and produces one age
 * record per passenger index, including the two ages and the carrier. OnIsAcceptAsync first
 * obtains the actual pricing solution, either from optimization data on the work item or by
 * building one with a derived currency. It then keeps only records priced as ADT and passes them
 * to CheckPassengerYthAgesAsync, which classifies each one. The All or One setting decides whether
 * every record or any single record must come out Ok.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrElements", Order = 5)]
public class PassengerYthAgeCondition : GdsBookingCondition
{
    public PassengerYthAgeCondition() : base("PNR_Elements")
    {
    }

    public override string NameOfBlock => "Suitable age for YTH type";

    public override string Description =>
        "Allows to check if the age of one or all passengers is suitable for the YTH passenger type according carrier settings.";

    public override bool HasProperties => true;

    /// <summary>
    /// Chooses between requiring all ADT records to pass and requiring at least one, both in the
    /// result and in DisplayName.
    /// </summary>
    [Similar] public PassengerAllOneEnum PassengerAllOne { get; set; }

    public override string DisplayName => PassengerAllOne == PassengerAllOneEnum.All
        ? "All ADT passengers in the booking are of suitable age for the YTH type."
        : "At least one ADT passenger in the booking is of suitable age for the YTH type.";

    /// <summary>
    /// Returns one record per passenger index per pricing, so a passenger priced in several
    /// pricings appears several times. Pricings whose segments give no first or last segment, and
    /// indexes with no matching stored price, are logged and left out rather than failing.
    /// </summary>
    public static async Task<PassengerAgeOnTravelPoints[]> CalculatePassengersAgesAsync(DataContext context,
        GdsBooking book, GdsPricingSolution currentPricingSolution,
        CancellationToken ct)
    {
        List<PassengerAgeOnTravelPoints> result = [];
        GdsFlightSegment[] allSegments = book.GetAllFlightSegments(context);
        GdsPassenger[] allPassengers = await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);
        ILogger logger = Log.ForContext<PassengerYthAgeCondition>();
        foreach (GdsPricing pricing in currentPricingSolution.PricingParameters)
        {
            // Maps each descriptor to its booking segment; First throws if a descriptor matches no
            // segment in the booking.
            GdsFlightSegment[] pricingSegments = pricing.FlightSegmentDescriptors
                .Select(x => allSegments.First(x.Equals)).ToArray();
            // Segments are ordered by UTC departure, and MinBy yields null when the pricing lists
            // no segments.
            GdsFlightSegment? firstSeg = pricingSegments.MinBy(x => x.GetDepartureDateTimeUtc(context));
            if (firstSeg == null)
            {
                logger.Warning("Could not get first flight segment from {@Segments}",
                    pricingSegments.Select(x => x.ToDump()));
                continue;
            }


            // The last segment is the one departing latest, and its arrival is what bounds the
            // journey.
            GdsFlightSegment? lastSeg = pricingSegments.MaxBy(x => x.GetDepartureDateTimeUtc(context));

            if (lastSeg == null)
            {
                logger.Warning("Could not get last flight segment from {@Segments}",
                    pricingSegments.Select(x => x.ToDump()));
                continue;
            }

            GdsStoredPqBase[] actualPrices = pricing.GetActuals(context, book);

            foreach (GdsPricingPaxType pricingPax in pricing.Paxes)
            {
                foreach (string paxIndex in pricingPax.PaxIndexes)
                {
                    // The first stored price covering this passenger supplies the stored pax type
                    // and the fallback carrier.
                    GdsStoredPqBase? actualPrice = actualPrices.FirstOrDefault(x => x.HasPax(paxIndex));

                    if (actualPrice == null)
                    {
                        logger.Warning("Could not find actual price for {PaxIndex} in {@ActualPrices}", paxIndex,
                            actualPrices.Select(x => x.ToDump()));
                        continue;
                    }

                    GdsPassenger pax = allPassengers.First(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxIndex));
                    // Only the date part is kept, so ages are counted in whole days from the
                    // birthday.
                    DateTime departureDate = firstSeg.DepartureDateTime.Date;
                    DateTime? paxBirthday = await pax.GetBirthDayAndFillFromSecureInfoIfEmptyAsync(context, book, ct)
                        .ConfigureAwait(false);
                    int? ageOnDeparture = PassengerAgeConditionEx.CalculateAge(paxBirthday,
                        departureDate);
                    DateTime arrivalDate = lastSeg.ArrivalDateTime.Date;
                    // Age at the end is measured on the day after the last arrival date: a segment
                    // arriving 10 March is checked against the age on 11 March.
                    int? ageOnArrival = PassengerAgeConditionEx.CalculateAge(paxBirthday,
                        arrivalDate.AddDays(1));
                    result.Add(new PassengerAgeOnTravelPoints(paxIndex,
                        pricingPax.PaxType, actualPrice.PaxType,
                        firstSeg.DepartureCode, lastSeg.ArrivalCode, departureDate,
                        arrivalDate, ageOnDeparture, ageOnArrival,
                        pricing.EnforcedCarrier ?? actualPrice.CarrierCode, actualPrice.GetType().Name));
                }
            }
        }

        return result.ToArray();
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
        GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
        CancellationToken ct)
    {
        // The optimization data is matched by exact runtime type, so subclasses of
        // GdsBookingOptimizationData are not picked up.
        GdsBookingOptimizationData? data =
            (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
            .FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;
        GdsPricingSolution actualPricingSolution;
        if (data != null)
        {
            actualPricingSolution =
                await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, ct: ct)
                    .ConfigureAwait(false);
        }
        else
        {
            // Currency falls back in order: the first of the last price quotes, then the first
            // ticket, then the current office.
            string currency = book.GetLastPQs(context).FirstOrDefault()?.Total?.Currency ??
                              (await book.GetTicketsAsync(context: context, ct: ct).ConfigureAwait(false))
                              .FirstOrDefault()?.Total?.Currency ??
                              session.GetCurrentOffice(context).Currency;
            actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book,
                    currency, FareTypeEnum.Any, session.CurrentPCC, null, null, true, false, ct)
                .ConfigureAwait(false);
            Logger.Information("Pricing solution created without optimization data");
        }

        PassengerAgeOnTravelPoints[] paxAges = await CalculatePassengersAgesAsync(context, book,
            actualPricingSolution, ct).ConfigureAwait(false);

        // All computed ages are recorded before filtering, so passengers of any type appear in
        // history.
        await History.HistoryItemPassengerAgeInfo.RecordAsync(context, book, paxAges, ct).ConfigureAwait(false);

        // Filtering uses the pax type from the pricing request, not the type on the stored price.
        PassengerAgeOnTravelPoints[] adtPaxAges = paxAges.Where(x => x.PricingPaxType == "ADT").ToArray();

        // A booking with no ADT-priced passenger is recorded separately and never accepted, in
        // either All or One mode.
        if (adtPaxAges.Length == 0)
        {
            await History.HistoryItemPassengerYthAgeNoAdt.RecordAsync(context, book, paxAges, ct).ConfigureAwait(false);
            return False;
        }

        List<PassengerAgeOnTravelPointsCheck> results =
            await CheckPassengerYthAgesAsync(context, adtPaxAges, ct).ConfigureAwait(false);
        await History.HistoryItemPassengerAgeCheckResult.RecordAsync(context, book, results, ct).ConfigureAwait(false);

        // Because adtPaxAges is non-empty here, results is never empty, so All cannot pass
        // vacuously.
        return PassengerAllOne == PassengerAllOneEnum.All
            ? TrueFalse(results.All(x => x.CheckResult == PassengerAgeOnTravelPointsCheckTypeEnum.Ok))
            : TrueFalse(results.Any(x => x.CheckResult == PassengerAgeOnTravelPointsCheckTypeEnum.Ok));
    }

    /// <summary>
    /// Checks run in a fixed order and the first failing step sets the result: missing carrier
    /// details, a carrier without both range bounds, a missing age, then the range itself. One
    /// result is produced per input record.
    /// </summary>
    public static async Task<List<PassengerAgeOnTravelPointsCheck>> CheckPassengerYthAgesAsync(DataContext context,
        PassengerAgeOnTravelPoints[] paxAges,
        CancellationToken ct)
    {
        List<PassengerAgeOnTravelPointsCheck> results = new();
        foreach (PassengerAgeOnTravelPoints paxAge in paxAges)
        {
            CarrierDetails? carrierInfo = await CarrierDetails
                .GetDetailsAsync(context, paxAge.Carrier, false, ct).ConfigureAwait(false);
            if (carrierInfo == null)
            {
                results.Add(new PassengerAgeOnTravelPointsCheck(paxAge,
                    PassengerAgeOnTravelPointsCheckTypeEnum.NoCarrierInfo));
                continue;
            }

            if (carrierInfo.YthTo == null || carrierInfo.YthFrom == null)
            {
                results.Add(new PassengerAgeOnTravelPointsCheck(paxAge,
                    PassengerAgeOnTravelPointsCheckTypeEnum.YthAgeNotSpecified));
                continue;
            }

            if (paxAge.AgeOnDeparture == null ||
                paxAge.AgeOnArrival == null)
            {
                results.Add(new PassengerAgeOnTravelPointsCheck(paxAge,
                    PassengerAgeOnTravelPointsCheckTypeEnum.NoPaxAge));
                continue;
            }

            // Both ends are inclusive: with YthFrom 12 and YthTo 25, a passenger aged 12 at
            // departure and 25 on the day after arrival is Ok, while one turning 26 by that day
            // gets WrongAge.
            if (paxAge.AgeOnDeparture >= carrierInfo.YthFrom && paxAge.AgeOnArrival <= carrierInfo.YthTo)
            {
                results.Add(new PassengerAgeOnTravelPointsCheck(paxAge, PassengerAgeOnTravelPointsCheckTypeEnum.Ok));
                continue;
            }

            results.Add(new PassengerAgeOnTravelPointsCheck(paxAge, PassengerAgeOnTravelPointsCheckTypeEnum.WrongAge));
        }

        return results;
    }
}

public static class PriceCompareBaseEnumHelper
{
    /// <summary>
    /// Gives the enum member's name as produced by ToString.
    /// </summary>
    public static string ToHumanString(this PriceCompareBaseEnum value)
    {
        return value.ToString();
    }
}
