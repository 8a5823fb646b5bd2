/*
 * Helper projections for query expressions that group fare data by route and by price type. Fare
 * groups are flattened into pairs of fare group and origin-destination, keyed by departure and
 * arrival codes, and each route group is collapsed into one record of fare-group-tagged flights.
 * Flights are split against requested segment descriptors, and only kept flights move on. Prices
 * are grouped by requested and priced type, then summed per price-class array. Stored price quotes
 * are paired with the evaluation of their passenger type and with matching booked segments to read
 * tattoo and fare reference.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SoapWebServices.Telvonia.JallaNex;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;
    using EVDEFEN.API.Internal;

    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {
        /// <summary>
        /// Yields one pair per origin-destination, each carrying the same fare group; a fare group
        /// with three origin-destinations gives three pairs.
        /// </summary>
        private IEnumerable<dc<FareGroup, OriginDestination5>> EnumerateOriginDestinations(
            FareGroup fg) =>
            from od in fg.OriginDestination
            select new dc<FareGroup, OriginDestination5>(fg, od);

        /// <summary>
        /// Route key; pairs from different fare groups with equal departure and arrival codes fall
        /// into one group.
        /// </summary>
        private cd<string, string> KeyOf(dc<FareGroup, OriginDestination5> g) =>
            new(g.OriginDestination.DepartureCode, g.OriginDestination.ArrivalCode);

        /// <summary>
        /// Collapses one route group into a record with its codes and every flight of every member,
        /// each tagged with its own fare group; two fare groups offering two flights each on one
        /// route give four entries.
        /// </summary>
        private de<string, string, dg<FareGroup, Flight3>[]> Validate(
            IGrouping<cd<string, string>, dc<FareGroup, OriginDestination5>> g) =>
            new de<string, string,
                dg<FareGroup, Flight3>[]>(g.Key.DepartureCode, g.Key.ArrivalCode, [..
                from od in g
                from rsF in od.OriginDestination.Flight
                select new dg<FareGroup, Flight3>(
                    od.FareGroup, rsF
                ),
            ]);

        /// <summary>
        /// Same key shape as the other KeyOf overloads, so descriptors and route records can be
        /// joined on route codes.
        /// </summary>
        private cd<string, string> KeyOf(FlightDescriptor fd) => new(fd.DepartureCode, fd.ArrivalCode);

        private cd<string, string> KeyOf(de<string, string, dg<FareGroup, Flight3>[]> od) =>
            new(od.DepartureCode, od.ArrivalCode);

        /// <summary>
        /// Passes the flight array alongside the route record so the filter step can split it
        /// without reaching into the record.
        /// </summary>
        private ce<FlightDescriptor, de<string, string,
            dg<FareGroup, Flight3>[]>,
                        dg<FareGroup, Flight3>[]> GatherRsOriginDestinationFlights(
            FlightDescriptor fd, de<string, string,
                dg<FareGroup, Flight3>[]> od) => new(fd, od, od.Flight);
        /// <summary>
        /// Emits one pair per kept flight; flights rejected by filtering do not reach later steps.
        /// </summary>
        IEnumerable<cj<de<string, string, dg<FareGroup, Flight3>[]>,
            dg<FareGroup, Flight3>>> SelectValuedFlights(
            cg<FlightDescriptor, de<string, string, dg<FareGroup, Flight3>[]>,
                dg<FareGroup, Flight3>[],
                dg<FareGroup, Flight3>[],
                dg<FareGroup, Flight3>[]
            > x) => from rsF in x.RsFilteredFlights select new cj<
                de<string, string, dg<FareGroup, Flight3>[]>,
                dg<FareGroup, Flight3>>(x.RsOriginDestination, rsF);
        /// <summary>
        /// Keeps only the descriptor half of each segment pair, dropping the response segment.
        /// </summary>
        private IEnumerable<FlightSegmentDescriptor> EnumerateFlightSegmentDescriptors(
                ck<de<string, string, dg<FareGroup, Flight3>[]>,
                    dg<FareGroup, Flight3>, cl<Segment2, FlightSegmentDescriptor>[]> x) =>
                from s in x.Segments select s.FlightSegmentDescriptor;

        /// <summary>
        /// Returns the reference's Value unchanged; GetFp does exactly the same.
        /// </summary>
        private string GetPax(TravelerIDRef34 id) => id.Value;

        private IEnumerable<FareInfoRelatedSegment> GetRelatedSegments(FareInfo fi) => fi.RelatedSegment;

        private string GetFp(TravelerIDRef34 t) => t.Value;

        /// <summary>
        /// One-element array; WrapAlternatePriceClass builds the same shape. Arrays compare by
        /// reference, so each call yields a distinct grouping key.
        /// </summary>
        private cv<MyPriceClass>[] WrapPriceClass(MyPriceClass p) => [new cv<MyPriceClass>(p)];

        private cv<MyPriceClass>[] WrapAlternatePriceClass(MyPriceClass p) => [new cv<MyPriceClass>(p)];

        /// <summary>
        /// Pairs every price of every class in the array with that same array instance, which later
        /// regroups them.
        /// </summary>
        private IEnumerable<cw<cv<MyPriceClass>[], MyPrice>> ExpandFp(cv<MyPriceClass>[] e) => from pc in e
                                                                                               from p in pc.PriceClass.Price
                                                                                               select new cw<cv<MyPriceClass>[], MyPrice>(e, p);
        private cy<string, string> TypeOf(cw<cv<MyPriceClass>[], MyPrice> g) => new(
                g.PriceX.TypeRequested, g.PriceX.TypePriced);
        /// <summary>
        /// Within one type key, regroups prices by their source array; reference equality keeps
        /// prices from one wrapped array together and apart from all others.
        /// </summary>
        private cz<cy<string, string>, IGrouping<cv<MyPriceClass>[], MyPrice>[]> Validate(
            IGrouping<cy<string, string>, cw<cv<MyPriceClass>[], MyPrice>> pt) => new(pt.Key, [..
                from e in pt group e.PriceX by e.E,
        ]);
        /// <summary>
        /// Per array group: concatenates segment descriptors, sums total, base, tax and equivalent
        /// fare, and keeps only passenger indexes shared by every price.
        /// </summary>
        private da<cy<string, string>, db<cv<MyPriceClass>[], FlightSegmentValuedDescriptor[],
                MoneyValue, MoneyValue, MoneyValue, MoneyValue, string[]>[]> Validate(
                cz<cy<string, string>, IGrouping<cv<MyPriceClass>[], MyPrice>[]> pt) => new(
            pt.Key, [..
                from fp in pt.FP
                select new db<cv<MyPriceClass>[], FlightSegmentValuedDescriptor[],
                    MoneyValue, MoneyValue, MoneyValue, MoneyValue, string[]>(
                    fp.Key,
                    [.. from p in fp from d in p.OriginDestFlightSegmentValuedDescriptors select d],
                    fp.Sum(p => p.OriginDestTotal),
                    fp.Sum(p => p.OriginDestBaseFare),
                    fp.Sum(p => p.OriginDestTaxTotal),
                    fp.Sum(p => p.OriginDestEquivFare),
                    [.. (from p in fp select p.OriginDestPaxIndexes)
                    .Aggregate((string[])null!, (s, a) =>
                    {
                        // Null seed means the first price's indexes are taken as they are; each
                        // later one intersects, so {1,2,3} then {2,3,4} gives {2,3}.
                        if (s == null)
                            s = a;
                        else
                            s = [.. s.Intersect(a)];
                        return s;
                    })]
                ),
            ]);

        private MoneyValue CleanGrandTotal(DataContext context, GdsPricing pricing, GdsEvaluation pq) =>
            pq.CleanGrandTotal(context, pricing.Currency);

        /// <summary>
        /// Quarantined only when the class really changes to a non-blank value and the marketing
        /// carrier matches a quarantine carrier ignoring case.
        /// </summary>
        private bool IsQuarantinedRebook(FindBetterValueConditions conditions, GdsSegmentRebook sr) =>
            sr.BookingClassNew != sr.BookingClassOld &&
            !string.IsNullOrWhiteSpace(sr.BookingClassNew) &&
            conditions.OptimizationQuarantines.Any(x => string.Equals(
                sr.MarketingCarrierCode, x.CarrierCode, StringComparison.OrdinalIgnoreCase
            ));

        private MoneyValue StoredCleanGrandTotal(DataContext context, GdsPricing pricing, GdsStoredPqBase x) =>
            x.CleanGrandTotal(context, pricing.Currency);

        /// <summary>
        /// Evaluation is the first with the same passenger type, or null when none; each descriptor
        /// is paired with its first equal booked segment.
        /// </summary>
        private cc<GdsStoredPqBase, GdsEvaluation, bz<FlightSegmentValuedDescriptor, GdsFlightSegment>[]> PairWithEvaluation(
            GdsEvaluation[] prices, GdsFlightSegment[] bookSegments, GdsStoredPqBase p) => new(
            p,
            prices.FirstOrDefault(ev => ev.PaxType == p.PaxType),
            [.. from d in p.FlightSegmentValuedDescriptors select PairWithBookSegment(bookSegments, d)]);

        /// <summary>
        /// The booked segment is null when no segment equals the descriptor.
        /// </summary>
        private bz<FlightSegmentValuedDescriptor, GdsFlightSegment> PairWithBookSegment(
            GdsFlightSegment[] bookSegments, FlightSegmentValuedDescriptor d) =>
            new(d, bookSegments.FirstOrDefault(s => d.Equals(s)));

        private (string Tattoo, string Reference) GetTattooReference(
            cc<GdsStoredPqBase, GdsEvaluation, bz<FlightSegmentValuedDescriptor, GdsFlightSegment>[]> v,
            bz<FlightSegmentValuedDescriptor, GdsFlightSegment> ss)
        {
            // Tattoo comes from the booked segment; the fare reference is null when no evaluation
            // descriptor equals it.
            FlightSegmentValuedDescriptor? f = v.gdsEvaluation.FlightSegmentValuedDescriptors
                .FirstOrDefault(evd => evd.Equals(ss.gdsSegment));
            return (ss.gdsSegment.Tattoo, f?.FlxFareRefKey)!;
        }

        private cg<FlightDescriptor, OriginDestination5, Flight3[], Flight3[], Flight3[]> FilterFlights(
            FlightSegmentDescriptor[] flightSegmentDescriptors, Func<FlightSegmentDescriptor, Segment2, bool> matches,
            ce<FlightDescriptor, OriginDestination5, Flight3[]> xx)
        {
            Flight3[] rsFlights = xx.RsFlights;
            // A flight is kept only when all its segments match some descriptor.
            Flight3[] rsFilteredFlights = [.. rsFlights.Where(rsF => IsWantedFlight(flightSegmentDescriptors, matches, rsF))];
            // Except is set-based, so duplicate flights appear at most once among the unwanted.
            Flight3[] rsUnwantedFlights = [.. rsFlights.Except(rsFilteredFlights)];
            return new(xx.FlightDescriptor, xx.RsOriginDestination, xx.RsFlights, rsFilteredFlights, rsUnwantedFlights);
        }

        /// <summary>
        /// All is true for a flight with no segments, so it is kept; Any is false on an empty
        /// descriptor array, so any flight with segments is then rejected.
        /// </summary>
        private bool IsWantedFlight(FlightSegmentDescriptor[] flightSegmentDescriptors,
            Func<FlightSegmentDescriptor, Segment2, bool> matches, Flight3 rsF) =>
            rsF.Segment.All(s => IsWantedSegment(flightSegmentDescriptors, matches, s));

        private bool IsWantedSegment(FlightSegmentDescriptor[] flightSegmentDescriptors,
            Func<FlightSegmentDescriptor, Segment2, bool> matches, Segment2 s) =>
            flightSegmentDescriptors.Any(d => matches(d, s));

        /// <summary>
        /// The caller's describer decides each segment's descriptor; the result keeps
        /// origin-destination and flight alongside.
        /// </summary>
        private ck<OriginDestination5, Flight3, cl<Segment2, FlightSegmentDescriptor>[]> ExpandSegments(
            cj<OriginDestination5, Flight3> x, Func<Segment2, cl<Segment2, FlightSegmentDescriptor>> describeSegment) =>
            new(x.RsOriginDestination, x.RsFlight, [.. x.RsFlight.Segment.Select(describeSegment)]);

    }
}
