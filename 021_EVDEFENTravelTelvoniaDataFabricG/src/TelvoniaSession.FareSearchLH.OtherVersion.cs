/*
 * Turns a fare search response into fare evaluations for a booking. It checks that the response
 * has one fare group with a currency and that each requested flight matches an origin-destination
 * by departure and arrival codes. Within each origin-destination it picks the single flight that
 * matches the requested segment descriptors. It then forms every combination of price classes
 * across the legs and groups each combination's prices by requested and priced fare type. One
 * evaluation comes out per fare type and kept combination, with summed money values, concatenated
 * segment values and the passengers priced on every leg.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    using BrivoLio;
    using System.Linq;
    using System.ServiceModel;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;
    using SoapWebServices.Telvonia.JallaNex;
    using System;
    using BookingMethods;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using Helpers;
    using Consolidator;
    using Travel2.Matrix;
    using FPDESCRIPTOR = BrivoLio.FDESCRIPTOR;
    using EVDEFEN.API.Internal;
    using MM = Travel2.Matrix.MatrixMethods;
    using TRACKER = BrivoLio.TRACKER;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Common.Helpers;
    using Travel.Common.Utility.JsonConverters;
    using Travel.Internal;
    using Travel;
    using GDSFLIGHTOFFER = BrivoLio.GDSFLIGHTOFFER;

    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
    {
        /// <summary>
        /// Each failed check throws ApplicationException instead of returning a partial result;
        /// homePCC, created and createdUtc are copied onto every evaluation produced.
        /// </summary>
        protected EVDEFEN.Travel.DataFabric.GdsEvaluation[] ProcessFareSearchRS_ForEvaluations_LH(DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book,
            string homePCC, DateTime? created, DateTime? createdUtc,
            FlightDescriptor[] flightDescriptors, FlightSegmentDescriptor[] flightSegmentDescriptors,
            FareSearchRS rsFareSearchResult)
        {
            // SingleOrDefault yields null when there is no fare group and throws
            // InvalidOperationException when there are several, so only a single-group response
            // gets past this point.
            var rsFareGroup = rsFareSearchResult.FareGroup.SingleOrDefault();
            if (rsFareGroup == null)
                throw new ApplicationException("No FareGroup element in FareSearchRS");

            var rsFareGroupTravelerGroup = rsFareGroup.TravelerGroup;
            if (rsFareGroupTravelerGroup == null)
                throw new ApplicationException("No TravelerGroup element in FareSearchRS");

            // Code and decimals are taken once from the fare group and reused for every money
            // conversion below, so all legs are priced in this one currency.
            string rsFareGroupCurrencyCode = ((CurrencyCodeType31)rsFareGroup.CurrencyCode)?.Value;
            string rsFareGroupCurrencyDecimals = ((CurrencyCodeType31)rsFareGroup.CurrencyCode)?.NumberOfDecimals;
            if (string.IsNullOrEmpty(rsFareGroupCurrencyCode) || string.IsNullOrEmpty(rsFareGroupCurrencyDecimals))
                throw new ApplicationException("No CurrencyCode and/or NumberOfDecimals found in FareGroup in FareSearchRS");

            var rsFareGroupOriginDestinations = rsFareGroup.OriginDestination;
            if (rsFareGroupOriginDestinations == null)
                throw new ApplicationException("No TravelerGroup element in FareSearchRS");

            if (rsFareGroupOriginDestinations.Length != flightDescriptors.Length)
                throw new ApplicationException($"Number of flights {rsFareGroupOriginDestinations.Length} in FareSearchRS is not equal expected number {flightDescriptors.Length}");

            // Join is an inner join on the departure/arrival pair, with anonymous-type keys
            // compared by value; results follow the order of flightDescriptors, which fixes the
            // leg order used later for combinations and segment concatenation.
            var flightsInOriginDestinations = flightDescriptors.Join(rsFareGroupOriginDestinations,
                fd => new { FROM = fd.DepartureCode, TO = fd.ArrivalCode },
                od => new { FROM = od.DepartureCode, TO = od.ArrivalCode },
                (fd, od) => new { FD = fd, OD = od, Flights = od.Flight })
                .ToArray();
            // A pair with no match drops a row and a pair matching several origin-destinations
            // adds rows, either of which can make this count differ from the number of
            // descriptors.
            if (flightsInOriginDestinations.Length != flightDescriptors.Length)
                throw new ApplicationException("Number of OriginDestination(s) after joining by departure/arrival codes differs from number of booking flight segment descriptors");

            // A flight is kept when its descriptor equals, by the == operator, any of the
            // requested segment descriptors.
            var originDestinationsWithFilteredFlights = flightsInOriginDestinations.Select(x => new
            {
                x.FD,
                RsOriginDestination = x.OD,
                x.Flights,
                RsFilteredFlights = x.Flights.Where(v => flightSegmentDescriptors.Any(sd => v.ToFlightSegmentDescriptor() == sd)).ToArray(),
            }).ToArray();
            // Each leg must resolve to exactly one flight; zero or several matches throw here,
            // which guarantees the Single() call below succeeds.
            foreach (var od in originDestinationsWithFilteredFlights)
            {
                if (od.RsFilteredFlights.Length == 0)
                    throw new ApplicationException($"In FareSearchRS in OriginDestination {od.RsOriginDestination.DepartureCode}-{od.RsOriginDestination.ArrivalCode} " +
                        $"no one of the Flight elements fit FlightSegmentDescriptor(s) set");
                if (od.RsFilteredFlights.Length > 1)
                    throw new ApplicationException($"In FareSearchRS in OriginDestination {od.RsOriginDestination.DepartureCode}-{od.RsOriginDestination.ArrivalCode} " +
                        $"more than one of the Flight elements fit FlightSegmentDescriptor(s) set");
            }

            // Flights are fetched and FlightSegmentDescriptor(s)' collection equals to flightSegmentDescriptors argument
            var selectedFlightsByOriginDestinations = originDestinationsWithFilteredFlights
                .Select(x => new { x.RsOriginDestination, RsFilteredFlights = x.RsFilteredFlights.Single() })
                .ToArray();

            // FlightSegmentDescriptor[]
            var flightSegmentValuedDescriptorsByOriginDestinations = selectedFlightsByOriginDestinations
                .Select(x => new
                {
                    x.RsOriginDestination,
                    x.RsFilteredFlights,
                    Segments = x.RsFilteredFlights.Segment
                        .Select(s => new { Segment = s, FlightSegmentDescriptor = s.ToFlightSegmentDescriptor() }).ToArray(),
                })
                .ToArray();

            var bookingFlightSegmentDescriptorsFromFareSearchRS = flightSegmentValuedDescriptorsByOriginDestinations
                .SelectMany(x => x.Segments.Select(s => s.FlightSegmentDescriptor))
                .ToArray();
            // Every requested segment descriptor must appear among the segments of the chosen
            // flights; extra segments in the response pass, since Except is only tested in this
            // direction.
            if (flightSegmentDescriptors.Except(bookingFlightSegmentDescriptorsFromFareSearchRS).Any())
                throw new ApplicationException("flightSegmentDescriptors.Except(allOriginDestinationsSegmentDescriptors).Any() check failed");

            // Builds, per leg, per price class and per price, the values combined later. Zip pairs
            // flight segments with price segments by position and stops at the shorter list. Money
            // values use the fare group's currency code and decimals, and TravelerIDRef is split
            // on whitespace into passenger indexes.
            var priceClassesByOriginDestinations = flightSegmentValuedDescriptorsByOriginDestinations
                .Select(x => new
                {
                    x.RsOriginDestination,
                    x.RsFilteredFlights,
                    x.Segments,
                    PriceClasses = x.RsOriginDestination.PriceClass
                        .Select(pc => new
                        {
                            PriceClass = pc,
                            Price = pc.Price
                                .Select(p => new
                                {
                                    Price = p,
                                    Segments = p.Segment,
                                    p.TypeRequested,
                                    p.TypePriced,
                                    OriginDestFlightSegmentValuedDescriptors = x.Segments
                                        .Zip(p.Segment, (s, ps) => s.FlightSegmentDescriptor.ToFlightSegmentValuedDescriptor(ps))
                                        .ToArray(),
                                    OriginDestTotal = p.Total.ToMoneyValue(rsFareGroupCurrencyCode, rsFareGroupCurrencyDecimals),
                                    OriginDestBaseFare = p.BaseFare.ToMoneyValue(rsFareGroupCurrencyCode, rsFareGroupCurrencyDecimals),
                                    OriginDestTaxTotal = p.TaxTotal.ToMoneyValue(rsFareGroupCurrencyCode, rsFareGroupCurrencyDecimals),
                                    OriginDestEquivFare = p.EquivFare.ToMoneyValue(rsFareGroupCurrencyCode, rsFareGroupCurrencyDecimals),
                                    OriginDestPaxIndexes = p.TravelerIDRef.SplitOnWhiteSpace(true),
                                })
                                .ToArray(),
                        })
                        .ToArray(),
                })
                .ToArray();

            // Starts the Cartesian product of price classes across legs with one single-element
            // array per price class of the first leg; indexing [0] requires at least one leg.
            var allPriceClassesResponseGroups = priceClassesByOriginDestinations[0].PriceClasses
                .Select(p => new[] { new { PriceClass = p } })
                .ToArray();

            for (int i = 1; i < priceClassesByOriginDestinations.Length; i++)
            {
                var nextPriceClassesResponseGroups = priceClassesByOriginDestinations[i].PriceClasses
                    .Select(p => new[] { new { PriceClass = p } })
                    .ToArray();

                // Each existing combination is extended by each price class of the next leg. For
                // example, 2 classes on leg one and 3 on leg two give 6 two-element arrays in leg
                // order. A leg with no price classes empties the product, and then no evaluations
                // are returned.
                allPriceClassesResponseGroups = allPriceClassesResponseGroups
                    .SelectMany(o => nextPriceClassesResponseGroups.Select(n => o.Concat(n).ToArray()))
                    .ToArray();
            }

            // Every price of every price class in a combination is paired with that combination
            // array and grouped by requested and priced fare type. A combination therefore appears
            // in each fare-type group where at least one of its prices has that type.
            var pricesByFareTypes = allPriceClassesResponseGroups
                .SelectMany(e => e.SelectMany(pc => pc.PriceClass.Price.Select(p => new { E = e, PriceX = p })))
                .GroupBy(g => new { g.PriceX.TypeRequested, g.PriceX.TypePriced })
                .ToArray();

            // Within each fare-type group, prices are grouped again by the combination array they
            // came from. The key is the array reference itself, so each combination becomes its
            // own group, and a combination contributes only the prices that carry this fare type.
            // A combination is kept only when each of its legs has a price of this fare type.
            var pricesByFareTypesAndPriceClasses = pricesByFareTypes
                .Select(pt => new
                {
                    pt.Key,
                    FP = pt.GroupBy(e => e.E, e => e.PriceX)
                        .Where(fp => fp.Key.All(pc => pc.PriceClass.Price.Any(p => fp.Contains(p))))
                        .ToArray(),
                })
                .ToArray();

            // For each fare type and kept combination, segment values come from the first matching
            // price of each leg and are concatenated in leg order. The money totals add up all
            // matching prices of the combination, counting missing amounts as MoneyValue.Empty.
            var evaluationResults = pricesByFareTypesAndPriceClasses
                .Select(pt => new
                {
                    pt.Key,
                    FP = pt.FP.Select(fp => new
                    {
                        PriceClasses = fp.Key,
                        FlightSegmentValuedDescriptors = fp.Key
                            .SelectMany(pc => pc.PriceClass.Price.First(p => fp.Contains(p)).OriginDestFlightSegmentValuedDescriptors).ToArray(),
                        TotalFare = fp.Sum(p => p.OriginDestTotal ?? MoneyValue.Empty),
                        BaseFare = fp.Sum(p => p.OriginDestBaseFare ?? MoneyValue.Empty),
                        TaxTotal = fp.Sum(p => p.OriginDestTaxTotal ?? MoneyValue.Empty),
                        EquivFare = fp.Sum(p => p.OriginDestEquivFare ?? MoneyValue.Empty),
                        PaxIndexes = fp.Key
                            .Select(pc => pc.PriceClass.Price.Where(p => fp.Contains(p)).SelectMany(p => p.OriginDestPaxIndexes).Distinct().ToArray())
                            .Aggregate((string[])null, (s, a) =>
                        {
                            // Passenger indexes are intersected across legs: the first leg seeds
                            // the set and later legs narrow it. For example, leg one "1 2" and leg
                            // two "2 3" leave only "2".
                            if (s == null) s = a;
                            else s = s.Intersect(a).ToArray();
                            return s;
                        }).ToArray(),
                    }).ToArray(),
                })
                .ToArray();

            // Flattens the groups into one GdsEvaluation per fare type and combination, stamped
            // with the home PCC and creation times.
            var result = evaluationResults
                .SelectMany(x => x.FP.Select(fp => new EVDEFEN.Travel.DataFabric.GdsEvaluation
                {
                    PCC = homePCC,
                    Created = created,
                    CreatedUtc = createdUtc,
                    FareTypeRequested = x.Key.TypeRequested,
                    FareTypePriced = x.Key.TypePriced,
                    FlightSegmentValuedDescriptors = fp.FlightSegmentValuedDescriptors,
                    TotalFare = fp.TotalFare,
                    BaseFare = fp.BaseFare,
                    TaxTotal = fp.TaxTotal,
                    EquivFare = fp.EquivFare,
                    PaxIndexes = fp.PaxIndexes,
                }))
                .ToArray();
            // The array is empty when no combination has a price of one fare type on every leg.
            return result;
        }
    }
}
