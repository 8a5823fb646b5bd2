/*
 * Converts a UAPI air price response into pricing result sets. It walks each pricing solution and
 * each pricing info in it, resolving segment and fare references by key against the itinerary and
 * the info's fare list. Each pricing info is turned into an evaluation with segment descriptors,
 * passenger references, amounts and the last ticketing date from CalculateTTL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase
    {
        /// <summary>
        /// Turns an air price answer into pricing result sets: one set for each pricing solution,
        /// with one evaluation for each of its pricing infos (a passenger type group). Each
        /// evaluation carries the priced segments with their booking class, fare basis, cabin and
        /// segment status, the amounts and the last ticketing date (CalculateTTL). Null when the
        /// answer holds no solution.
        /// </summary>
        protected GdsPricingResultSet[] ProcessAirPriceAnswer(DataContext context, GdsBooking book, AirPriceRsp answer, IGdsPricing pricing, DateTime now)
        {
            if (answer?.AirPriceResult == null)
                return null;

            // A response without an itinerary gives no segments, so every booking info is skipped
            // and evaluations carry empty descriptor lists. If results exist but none has a usable
            // solution, the return is an empty array, not null.
            var segments = answer.AirItinerary?.AirSegment ?? [];
            var results = new List<GdsPricingResultSet>();

            // Results without solutions are skipped, and all solutions from all results are
            // flattened into one sequence.
            foreach (var solution in answer.AirPriceResult.Where(r => r.AirPricingSolution != null).SelectMany(r => r.AirPricingSolution))
            {
                if (solution.AirPricingInfo == null || solution.AirPricingInfo.Length == 0)
                    continue;

                var prices = new List<GdsEvaluation>();
                foreach (var info in solution.AirPricingInfo)
                {
                    CalculateTTL(context, solution, info, book, out var lastTicketingDate, out var lastTicketingNote);

                    var descriptors = new List<FlightSegmentValuedDescriptor>();
                    var bookingInfos = info.BookingInfo ?? [];
                    // Descriptor numbers follow the position in BookingInfo, not the count of kept
                    // descriptors. With three booking infos where the second has no matching
                    // segment, the descriptors are numbered 1 and 3.
                    for (var i = 0; i < bookingInfos.Length; i++)
                    {
                        var bi = bookingInfos[i];
                        // Segments are matched by key. An unmatched reference drops that booking
                        // info silently.
                        var segment = segments.FirstOrDefault(s => s.Key == bi.SegmentRef);
                        if (segment == null)
                            continue;
                        var fareInfo = info.FareInfo?.FirstOrDefault(f => f.Key == bi.FareInfoRef);
                        // DateTimeOffset.DateTime keeps the clock time and drops the offset. A
                        // missing or unparsable time becomes DateTime.MinValue.
                        var departure = TravelportDataHelper.GetDateTimeOffset(segment.DepartureTime)?.DateTime ?? DateTime.MinValue;
                        descriptors.Add(new FlightSegmentValuedDescriptor(
                            i + 1,
                            segment.Origin,
                            segment.Destination,
                            segment.Carrier,
                            segment.FlightNumber,
                            departure,
                            segment.Group,
                            -1,
                            bi.BookingCode ?? segment.ClassOfService,
                            fareInfo?.FareBasis,
                            null,
                            TravelportDataHelper.GetCabinClass(bi.CabinClass ?? segment.CabinClass, GDSType),
                            lastTicketingDate,
                            lastTicketingNote,
                            null,
                            null,
                            null,
                            segment.Status,
                            null));
                    }

                    // Blank references are dropped and duplicates collapse, so a traveler listed
                    // twice appears once.
                    var paxIndexes = info.PassengerType?
                        .Select(p => p.BookingTravelerRef)
                        .Where(r => !string.IsNullOrWhiteSpace(r))
                        .Distinct()
                        .ToArray() ?? [];

                    // Without a pricing, the index is 0 and the session's current PCC is used.
                    // Blank amount strings become null rather than zero money values.
                    prices.Add(new GdsEvaluation(
                        pricing?.Index ?? 0,
                        info.Key,
                        GDSType,
                        pricing?.PCC ?? CurrentPCC,
                        null,
                        info.PlatingCarrier,
                        false,
                        now,
                        now,
                        GetPaxType(info),
                        paxIndexes,
                        descriptors,
                        string.IsNullOrWhiteSpace(info.BasePrice) ? null : new MoneyValue(info.BasePrice),
                        string.IsNullOrWhiteSpace(info.EquivalentBasePrice) ? null : new MoneyValue(info.EquivalentBasePrice),
                        string.IsNullOrWhiteSpace(info.Taxes) ? null : new MoneyValue(info.Taxes),
                        string.IsNullOrWhiteSpace(info.TotalPrice) ? null : new MoneyValue(info.TotalPrice),
                        lastTicketingDate: lastTicketingDate,
                        lastTicketingNote: lastTicketingNote,
                        fareCalculation: info.FareCalc));
                }

                if (prices.Count > 0)
                    results.Add(new GdsPricingResultSet { Prices = prices.ToArray() });
            }

            // One set per solution that produced at least one evaluation.
            return results.ToArray();
        }
    }
}
