/*
 * Turns three shapes of Telvonia pricing data into arrays of Price: price classes,
 * origin/destination fares matched against response flights, and fare groups. All three are
 * private converters that share no state and can be called in any order. The price-class path
 * groups rows by booking class and route, adds up their amounts and keeps only the passengers
 * common to every row. The flight path also reports, through an out array, the segments that have
 * no class. The fare-group path builds a segment descriptor for each flight and passes the totals
 * straight through.
 */
#nullable disable
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

using System.Linq;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;

public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<SoapWebServices.Telvonia.JallaNex.PNRViewRS>

{
 
    /// <summary>
    /// Produces one Price per distinct booking class and route pair, so rows that price the same
    /// segments in the same class are merged into one.
    /// </summary>
    private Price[] ConvertTelvoniaPricesToPrices(PriceClass[] pc)
    {
        // A null input is treated as empty, giving an empty result. The route part of the key
        // chains each segment's number, departure code and arrival code, so two classes on the
        // same route in different booking classes stay separate.
        var classPax = (pc ?? System.Array.Empty<PriceClass>()).GroupBy(a => new { a.BookingClass, Pax = a.PriceClassPriceSegments.SelectMany(flts => flts.OriginDestFlightSegmentValuedDescriptors).Select(a => a.SegmentNumber + " > " + a.DepartureCode + " > " + a.ArrivalCode).Join(", ") });

        var prices = classPax.Select(a =>
            {
                var priceClassPrices = a.ToArray();
                var origins = priceClassPrices.SelectMany(a => a.OriginDestFlightSegmentValuedDescriptors).ToArray();
                // A missing amount counts as MoneyValue.Empty, so one absent fare does not stop
                // the group from being summed.
                var base_ = priceClassPrices.Sum(a => a.OriginDestBaseFare  ?? MoneyValue.Empty);
                var nuc   = priceClassPrices.Sum(a => a.OriginDestEquivFare ?? MoneyValue.Empty);
                var taxes = priceClassPrices.Sum(a => a.OriginDestTaxTotal  ?? MoneyValue.Empty);
                var total = priceClassPrices.Sum(a => a.OriginDestTotal     ?? MoneyValue.Empty);
                // With a null seed, the first row's indexes are taken as they are and each later
                // row narrows them by intersection. For example, {1,2,3} then {2,3} gives {2,3}.
                // Every group has at least one row, so the seed is always replaced.
                var paxBtcFarPerFlt = priceClassPrices.Select(a=>a.OriginDestPaxIndexes).Aggregate((string[])null, (s, a) => { if (s == null) s = a; else s = s.Intersect(a).ToArray(); return s; }).ToArray();
                return new Price(a.Key, origins, base_, nuc, taxes, total, paxBtcFarPerFlt);
            });

        return prices.ToArray();


    }


    /// <summary>
    /// requestedFlights, od and flights must be non-null. Each requested flight can yield several
    /// Price objects when more than one origin/destination shares its codes.
    /// </summary>
    private static Price[] ConvertTelvoniaFlightsToPrices(FlightDescriptor[] requestedFlights, OriginDestination5[] od, Flight3[] flights, out string[] segmentsWithoutFare)
    {

        // For each match, only the first response flight whose first segment departs from, and
        // last segment arrives at, the requested codes is kept. Matches with no Flight list or no
        // such response flight are dropped.
        var matchFlightsPrices = requestedFlights.Join(od, fd => new { fd.DepartureCode, fd.ArrivalCode }, oneOd => new { oneOd.DepartureCode, oneOd.ArrivalCode }, (fd, oneOd) => new { fd, od = oneOd, flights = oneOd.Flight })
                                   .Where(f => f.flights != null)
                                   .Select(f => new { f.fd, f.od, RsFilteredFlights = flights.Where(rs => rs.Segment.First().Departure.LocationCode == f.fd.DepartureCode && rs.Segment.Last().Arrival.LocationCode == f.fd.ArrivalCode).ToArray() })
                                   .Where(f => f.RsFilteredFlights.Length>0)
                                   .Select(f => new { f.fd, f.od, flt = f.RsFilteredFlights[0] });
       // Validated is true when Classes holds at least one class. Segments with no classes are
       // the ones reported as having no fare.
       var segmentsValidatedNullOrDifferentThanNull = matchFlightsPrices.SelectMany(f => f.flt.Segment, (f, s) => new { segment = s, Validated = s.Classes?.Length > 0 })
                                            .ToArray();
       // A segment with null or empty Classes counts as not validated.
       segmentsWithoutFare = segmentsValidatedNullOrDifferentThanNull.Where(f => f.Validated == false).Select(f => f.segment?.Id).ToArray();

       // The matching query is enumerated again here. A match survives only when some validated
       // segment has the same Id as its flight's first segment.
       var matchPrices = matchFlightsPrices.Select(a => new { a.fd, a.od, a.flt, ValidSegmentsWithFare = segmentsValidatedNullOrDifferentThanNull.Where(sv => sv.Validated && sv.segment.Id == a.flt.Segment.First().Id).ToArray() }).Where(a => a.ValidSegmentsWithFare.Length > 0);

        // The total fare is passed as given, whatever the number of kept segments.
        var prices = matchPrices.Select(a => new Price(a.fd, CommonConverter.Convert(a.od.Application),CommonConverter.Convert(a.od.RuleInfo), a.ValidSegmentsWithFare.Select(a=>a.segment.Id).ToArray(), a.od.TotalFareTotalAmount, a.od.TotalFareEquivFareAmount, a.od.TotalFareTaxAmount, a.od.TotalFareAmount));

        return prices.ToArray();
    }
    /// <summary>
    /// FareGroups and each group's TravelerPricing and Flight must be non-null, because they are
    /// enumerated directly.
    /// </summary>
    private Price[] ConvertTelvoniaFaresToPrices(FareGroup[] FareGroups)
    {
        return FareGroups.Select(fg =>
        {
            // Each traveller reference is passed through DecoratePaxTattoo before being stored as
            // a passenger index.
            var paxBtcFarPerFlt = fg.TravelerPricing.Select(tp => DecoratePaxTattoo(tp.TravelerIDRef.Value)).ToArray();
            // The stopover flag is true only when StopoverCode equals "Departure" exactly.
            var flights = fg.Flight.Select(fl => new FlightSegmentValuedDescriptor(fl.Departure.LocationCode,
                                                                                   fl.Departure.At, 
                                                                                   fl.Arrival.LocationCode, 
                                                                                   fl.Arrival.At, 
                                                                                   fl.MarketingCarrier?.AirlineID,
                                                                                   fl.CabinOption.Value,
                                                                                   fl.BookingClass,
                                                                                   fl.StopoverCode,
                                                                                   fl.StopoverCode=="Departure",
                                                                                   fg.Source.Left(2),
                                                                                   fl.OperatingCarrier?.AirlineName,
                                                                                   (fl.OperatingCarrier?.AirlineID, fl.OperatingCarrier?.FlightNumber),
                                                                                   (fl.MarketingCarrier?.AirlineID, fl.MarketingCarrier?.FlightNumber)));
            // PricingSource and TotalAmount are read through .Value. A missing group total, tax
            // total or base fare falls back to MoneyValue.Empty.
            return new Price(fg.PricingSource.Value, flights.ToArray(), CommonConverter.Convert(fg.FareRuleInformations), fg.TotalAmount.Value, fg.GroupTotal?.Value?? MoneyValue.Empty, fg.TaxTotal?.Value ?? MoneyValue.Empty, fg.BaseFare?.Value ?? MoneyValue.Empty, paxBtcFarPerFlt);

            }).ToArray();
    }
}
#nullable restore
