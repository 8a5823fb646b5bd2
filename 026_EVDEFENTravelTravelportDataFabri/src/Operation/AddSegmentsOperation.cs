/*
 * Converts the flight segments given at construction into Travelport AirAdd items that append them
 * to the existing air reservation of the session's provider, and only in phase 0.
 * GetUniversalModifyItems finds the provider's ProviderReservationInfo, then the AirReservation
 * that references its key. It emits one AirAdd per segment in input order, each with that
 * reservation's locator code and a single AirSegment. Departure and arrival times are written as
 * local times with a UTC offset taken from the segment's own UTC conversion.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using DataContext = BrivoLio.DataContext;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class AddSegmentsOperation : TravelportOperationBase
    {
        private readonly GdsFlightSegment[] _segments;

        public AddSegmentsOperation(GdsFlightSegment[] segments)
        {
            _segments = segments;
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record,
            int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 0) return null;

            var providerInfo = record.ProviderReservationInfo.First(pri =>
                pri.ProviderCode == session.GDSType.ToCode());

            // Both lookups use First, so a record without the provider entry, or without an air
            // reservation that references it, throws InvalidOperationException.
            var airReservation = record.Items.OfType<AirReservation>().First(i =>
                i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));

            var originalSegments = new List<AirAdd>();
            AirAdd address;

            // An empty segment array gives an empty result array rather than null; a null array
            // throws here.
            foreach (var segment in _segments)
            {
                address = new AirAdd
                {
                    ReservationLocatorCode = airReservation.LocatorCode,
                    Items = new object[1]
                };

                // A missing group defaults to 0. MarriageGroupSpecified is true only when the
                // marriage group is above 0, so a null or 0 marriage group is not sent.
                var asegment = new AirSegment
                {
                    Group = segment.SegmentGroup ?? 0,
                    MarriageGroup = segment.MarriageGroup ?? 0,
                    MarriageGroupSpecified = segment.MarriageGroup is > 0,
                    Carrier = segment.MarketingCarrierCode,
                    ClassOfService = segment.ReservationClassCode,
                    FlightNumber = segment.FlightNumber,
                    ProviderCode = "1P",
                    Origin = segment.DepartureCode,
                    Destination = segment.ArrivalCode,
                    ChangeOfPlane = false,
                    OptionalServicesIndicator = false,
                    OptionalServicesIndicatorSpecified = true
                };

                // The offset is local minus UTC: a 10:00 local departure whose UTC value is 08:00
                // gives +02:00, formatted like "T10:00:00.000+02:00". If either value is
                // DateTime.MinValue, the departure time is left unset.
                if (segment.DepartureDateTime != DateTime.MinValue && segment.GetDepartureDateTimeUtc(context) != DateTime.MinValue)
                    asegment.DepartureTime = new DateTimeOffset(segment.DepartureDateTime, segment.DepartureDateTime.Subtract(segment.GetDepartureDateTimeUtc(context))).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz");

                // Arrival follows the same rule. The offset must be a whole number of minutes
                // within ±14 hours, or the DateTimeOffset constructor throws.
                if (segment.ArrivalDateTime != DateTime.MinValue && segment.GetArrivalDateTimeUtc(context) != DateTime.MinValue)
                    asegment.ArrivalTime = new DateTimeOffset(segment.ArrivalDateTime, segment.ArrivalDateTime.Subtract(segment.GetArrivalDateTimeUtc(context))).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz");

                address.Items[0] = asegment;
                originalSegments.Add(address);
            }

            return originalSegments.ToArray();
        }
    }
}
