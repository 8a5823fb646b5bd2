/*
 * Builds a single-segment schedule change by comparing an old flight snapshot with the current
 * one. Among the booking's real flight segments it finds the one matching the old snapshot and the
 * one equal to the current snapshot, and keeps their tattoos. Each Old/New pair (times, flight
 * number, carrier, status, class) is filled only when that attribute differs, so an unset pair
 * means no change. The OldMin/OldMax times copy the old snapshot's times whenever one is given.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class ScheduleChange
    {
        public ScheduleChange()
        {

        }

        /// <summary>
        /// currTinySeg and booking are dereferenced directly, so both must be non-null. oldTinySeg
        /// may be null, which leaves the old side of every pair null.
        /// </summary>
        public ScheduleChange(DataContext context, GdsBooking booking, string id, EVDEFEN.Travel.DataFabric.Gds.GdsTinyFlightSegment oldTinySeg, EVDEFEN.Travel.DataFabric.Gds.GdsTinyFlightSegment currTinySeg)
        {
            Id = id;
            BookingId = booking.Id;

            GdsFlightSegment[] gdsFlightSegments = booking.GetRealFlightSegments(context);
            // Codes and flight numbers are trimmed before comparing, so padding differences still
            // match. Segments in HK, TK or WK status are skipped, so the match is the superseded
            // segment rather than the live one on the same flight.
            GdsFlightSegment? oldSeg = gdsFlightSegments.FirstOrDefault(x =>
                                                                            x.DepartureCode?.Trim() == oldTinySeg?.DepartureCode?.Trim()
                                                                            && x.ArrivalCode?.Trim() == oldTinySeg?.ArrivalCode?.Trim()
                                                                            && x.FlightNumber?.Trim() == oldTinySeg?.FlightNumber?.Trim()
                                                                            && !_currStatuses.Any(s => s == x.Status));
            // currSeg is null when no segment of the booking matches currTinySeg; the time pairs
            // are then left unset.
            GdsFlightSegment? currSeg = gdsFlightSegments.FirstOrDefault(x => x.EqualsToOther(currTinySeg));
            OldSegmentTattoo = oldSeg?.Tattoo;
            NewSegmentTattoo = currSeg?.Tattoo;

            DepartureCode = currTinySeg.DepartureCode;
            ArrivalCode = currTinySeg.ArrivalCode;
            // Both time blocks need a matched current segment, and they compare against currSeg's
            // times, not currTinySeg's. MinValue and MaxValue count as no time and give null.
            // SpecifyKind strips any UTC or local marking.
            if (currSeg != null && oldTinySeg?.DepartureDateTime != currSeg.DepartureDateTime)
            {
                OldDepartureTime = oldTinySeg != null && oldTinySeg?.DepartureDateTime != DateTime.MaxValue && oldTinySeg?.DepartureDateTime != DateTime.MinValue
                    ? DateTime.SpecifyKind(oldTinySeg.DepartureDateTime, DateTimeKind.Unspecified)
                    : null;

                NewDepartureTime = (currSeg.DepartureDateTime != DateTime.MaxValue && currSeg.DepartureDateTime != DateTime.MinValue)
                    ? DateTime.SpecifyKind(currSeg.DepartureDateTime, DateTimeKind.Unspecified)
                    : null;
            }
            if (currSeg != null && oldTinySeg?.ArrivalDateTime != currSeg.ArrivalDateTime)
            {
                OldArrivalTime = oldTinySeg != null && oldTinySeg?.ArrivalDateTime != DateTime.MaxValue && oldTinySeg?.ArrivalDateTime != DateTime.MinValue
                    ? DateTime.SpecifyKind(oldTinySeg.ArrivalDateTime, DateTimeKind.Unspecified)
                    : null;

                NewArrivalTime = (currSeg.ArrivalDateTime != DateTime.MaxValue && currSeg.ArrivalDateTime != DateTime.MinValue)
                    ? DateTime.SpecifyKind(currSeg.ArrivalDateTime, DateTimeKind.Unspecified)
                    : null;
            }
            // The comparison uses the raw strings, so 0123 against 123 counts as a change; both
            // are then shown as 123 once leading zeros are stripped.
            if (oldTinySeg?.FlightNumber != currTinySeg?.FlightNumber)
            {
                OldFlightNumber = oldTinySeg?.FlightNumber?.TrimStart('0');
                NewFlightNumber = currTinySeg?.FlightNumber?.TrimStart('0');
            }
            // A flight-number change also fills the carrier pair, even when the carrier stays the
            // same.
            if (oldTinySeg?.MarketingCarrierCode != currTinySeg?.MarketingCarrierCode || oldTinySeg?.FlightNumber != currTinySeg?.FlightNumber)
            {
                OldCarrierCode = oldTinySeg?.MarketingCarrierCode;
                NewCarrierCode = currTinySeg?.MarketingCarrierCode;
            }
            // Status and class are compared only when both the old and the current segment were
            // found; otherwise these pairs stay null.
            if (oldSeg != null && currSeg != null && oldSeg.Status != currSeg.Status)
            {
                OldStatus = oldSeg?.Status;
                NewStatus = currSeg?.Status;
            }
            if (oldSeg != null && currSeg != null && oldSeg.CabinClass != currSeg.CabinClass)
            {
                OldClass = oldSeg.CabinClass.ToString();
                NewClass = currSeg.CabinClass.ToString();
            }


            // Unlike the pairs above, these bounds ignore whether anything changed and skip the
            // MinValue/MaxValue filter. Min and Max receive the same value.
            OldMinDepartureTime = oldTinySeg?.DepartureDateTime is { } oldDeparture
                ? DateTime.SpecifyKind(oldDeparture, DateTimeKind.Unspecified)
                : null;

            OldMaxDepartureTime = oldTinySeg?.DepartureDateTime is { } oldAteDeparture
                ? DateTime.SpecifyKind(oldAteDeparture, DateTimeKind.Unspecified)
                : null;

            OldMinArrivalTime = oldTinySeg?.ArrivalDateTime is { } oldArrival
                ? DateTime.SpecifyKind(oldArrival, DateTimeKind.Unspecified)
                : null;

            OldMaxArrivalTime = oldTinySeg?.ArrivalDateTime is { } oldAteArrival
                ? DateTime.SpecifyKind(oldAteArrival, DateTimeKind.Unspecified)
                : null;
        }
        public string Id { get; set; }
        public string BookingId { get; set; }
        public string? OldSegmentTattoo { get; set; }
        public string? NewSegmentTattoo { get; set; }
        public string DepartureCode { get; set; }
        public string ArrivalCode { get; set; }
        public DateTime? OldDepartureTime { get; set; }
        public DateTime? NewDepartureTime { get; set; }
        public DateTime? OldArrivalTime { get; set; }
        public DateTime? NewArrivalTime { get; set; }
        public string? OldFlightNumber { get; set; }
        public string? NewFlightNumber { get; set; }
        public string? OldCarrierCode { get; set; }
        public string? NewCarrierCode { get; set; }
        public string? OldStatus { get; set; }
        public string? NewStatus { get; set; }
        public string? OldClass { get; set; }
        public string? NewClass { get; set; }
        public DateTime? OldMinDepartureTime { get; set; }
        public DateTime? OldMaxDepartureTime { get; set; }
        public DateTime? OldMinArrivalTime { get; set; }
        public DateTime? OldMaxArrivalTime { get; set; }
        //Массив статусов на случай если путникам разных типов билетов пишут разные статусы (добавляется только текущий статус)
        private readonly static string[] _currStatuses = { "HK", "TK", "WK" };
    }
}
