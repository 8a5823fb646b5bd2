/*
 * Compares Telvonia response segments with requested flight segment descriptors for fare
 * optimization, splits flights into matched and unmatched sets, pairs segments with descriptors,
 * and builds GdsEvaluation records from priced amounts. The fare-optimization checks need the same
 * departure date and the same HH:mm departure time, unless a Telvonia setting waives the time.
 * IsSameFlightSegment ignores time altogether. The split methods apply these checks per segment,
 * so a flight counts as matched only when each of its segments finds some descriptor.
 */
using SoapWebServices.Telvonia.JallaNex;
using System;
using System.Linq;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
#pragma warning disable 618

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {
        /// <summary>
        /// Builds an evaluation with a fresh GUID as its identifier, the session's GDSType and the
        /// passenger indexes turned into tattoos by DecoratePaxTattoo.
        /// </summary>
        EVDEFEN.Travel.DataFabric.GdsEvaluation CreateEvaluation(string typePriced, FlightSegmentValuedDescriptor[] valuedDescriptors, MoneyValue evEquivFare, MoneyValue evBaseFare, MoneyValue taxTotal, MoneyValue total, string[] paxIndexes, string homePCC, string sourceCarrierCode, DateTime? created, DateTime? createdUtc)
        {
            string varCarrier = typePriced;

            // The EV fare is used only when it is present and non-zero. For example, a zero
            // evEquivFare makes equivFare take evBaseFare and leaves baseFare null.
            var isEV = evEquivFare?.IsZero == false;
            var equivFare = isEV ? evEquivFare : evBaseFare;
            var baseFare = isEV ? evBaseFare : null;
            var tattoos = paxIndexes.Select(p => DecoratePaxTattoo(p)).ToArray();

            var eval = new GdsEvaluation(0, Guid.NewGuid().ToString(),
                this.GDSType, homePCC, null,
                sourceCarrierCode, false,
                created, createdUtc, varCarrier, tattoos,
                valuedDescriptors,
                equivFare, baseFare, taxTotal, total);
            return eval;
        }

        private bool IgnoreSegmentForFareOptimization(FlightSegmentDescriptor fsd, Segment2 s)
        {
            // The descriptor time is formatted as zero-padded HH:mm, so 7:05 becomes "07:05", to
            // match the string time on the response segment.
            var sdtTime = $"{fsd.DepartureDateTime.TimeOfDay.Hours:D2}:{fsd.DepartureDateTime.TimeOfDay.Minutes:D2}";

            var isSameDate = fsd.DepartureDateTime.Date == s.Departure?.Date;
            var isSameTime = sdtTime == s.Departure?.Time;

            // A null Departure or Carrier makes the date, carrier or flight-number comparison
            // fail, so the segment does not match.
            var result =
                isSameDate && (isSameTime || TelvoniaSettings.TelvoniaIgnoreFlightTimesToFindLowerFares) &&
                fsd.CarrierCode == s.Carrier?.AirlineCode &&
                fsd.FlightNumber == s.Carrier?.FlightNumber?.Value;

            return result;
        }

        /// <summary>
        /// This overload matches on departure and arrival codes instead of carrier and flight
        /// number.
        /// </summary>
        private bool IgnoreSegmentForFareOptimization(FlightSegmentDescriptor fsd, FareInfoRelatedSegment s)
        {
            var sdtTime = $"{fsd.DepartureDateTime.TimeOfDay.Hours:D2}:{fsd.DepartureDateTime.TimeOfDay.Minutes:D2}";

            var isSameStartCode = fsd.DepartureCode == s.DepartureCode;
            var isSameEndCode = fsd.ArrivalCode == s.ArrivalCode;
            var isSameDate = fsd.DepartureDateTime.Date == s.DepartureDate;
            var isSameTime = sdtTime == s.DepartureTime;

            var result = isSameStartCode && isSameEndCode && isSameDate && (isSameTime || TelvoniaSettings.TelvoniaIgnoreFlightTimesToFindLowerFares);
            return result;
        }

        /// <summary>
        /// This check is looser than the fare-optimization check, because it never compares the
        /// departure time.
        /// </summary>
        private bool IsSameFlightSegment(FlightSegmentDescriptor fsd, Segment2 s)
        {
            var isSameDate = fsd.DepartureDateTime.Date == s.Departure?.Date;

            var result =
                isSameDate &&
                fsd.CarrierCode == s.Carrier?.AirlineCode &&
                fsd.FlightNumber == s.Carrier?.FlightNumber?.Value;

            return result;
        }

        private (Flight3[] Matched, Flight3[] Unmatched) SplitFlightsForFareOptimization(Flight3[] rsFlights, FlightSegmentDescriptor[] flightSegmentDescriptors)
        {
            // A flight with no segments counts as matched, because All returns true on an empty
            // sequence.
            var matched = rsFlights.Where(rsF => rsF.Segment.All(s => flightSegmentDescriptors.Any(fsd => IgnoreSegmentForFareOptimization(fsd, s)))).ToArray();
            // Except also drops duplicate entries, so the unmatched array holds each distinct
            // flight only once.
            var unmatched = rsFlights.Except(matched).ToArray();
            return (matched, unmatched);
        }

        private ((FareGroup FG, Flight3 Flight)[] Matched, (FareGroup FG, Flight3 Flight)[] Unmatched) SplitFareGroupFlights((FareGroup FG, Flight3 Flight)[] rsFlights, FlightSegmentDescriptor[] flightSegmentDescriptors)
        {
            var matched = rsFlights.Where(rsF => rsF.Flight.Segment.All(s => flightSegmentDescriptors.Any(fsd => IsSameFlightSegment(fsd, s)))).ToArray();
            var unmatched = rsFlights.Except(matched).ToArray();
            return (matched, unmatched);
        }

        /// <summary>
        /// Single throws when a segment matches no descriptor or matches more than one, so every
        /// segment must map to exactly one descriptor.
        /// </summary>
        private (Segment2 Segment, FlightSegmentDescriptor Descriptor)[] PairSegments(Segment2[] segments, FlightSegmentDescriptor[] flightSegmentDescriptors, Func<FlightSegmentDescriptor, Segment2, bool> isMatch) =>
            segments.Select(s => (s, flightSegmentDescriptors.Single(fsd => isMatch(fsd, s)))).ToArray();

        MyPriceClass[] GetPriceClassPrices(FareGroup fareGroup, Flight3 flight, Func<PriceClass, MyPriceClass> toPriceClass, Func<TravelerGroup, MyPrice> toPrice)
        {
            // PriceGroup takes precedence whenever it is non-null, even when it is empty, and the
            // traveler groups are then ignored.
            if (flight.PriceGroup != null)
                return flight.PriceGroup.Select(toPriceClass).ToArray();

            // Without price groups, all traveler-group prices are wrapped in a single price class.
            var prices = fareGroup.TravelerGroup.Select(toPrice).ToArray();
            return new MyPriceClass[] { new MyPriceClass() { Price = prices } };
        }
    }

}
