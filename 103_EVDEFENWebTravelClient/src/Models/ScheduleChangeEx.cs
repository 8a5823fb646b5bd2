/*
 * Flattens a GdsScheduleChangeEx into a view model. The route and the old and new times are copied
 * as given. Flight number, carrier, status and class come only from the first old and first
 * current segment, so a change spanning several segments reports just the first of each. The
 * OldMin/OldMax bounds are not set by this constructor.
 */
using Newtonsoft.Json.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class ScheduleChangeEx
    {
        public ScheduleChangeEx()
        {

        }

        /// <summary>
        /// The whole change: its first old and first current flight give the flight, status and class.
        /// </summary>
        public ScheduleChangeEx(DataContext context, GdsScheduleChangeEx scheduleChange)
        {
            // FirstOrDefault gives null for an empty segment list, and the ?. reads below then
            // leave that side null. Status is read from each segment's NewStatus, so OldStatus
            // holds the NewStatus field of the old segment. Class comes from ReservationClassCode.
            var oldSeg = scheduleChange.OldSegments.FirstOrDefault();
            var newSeg = scheduleChange.CurrentSegments.FirstOrDefault();
            // Id is the change's Index rendered as text.
            Id = scheduleChange.Index.ToString();
            BookingId = scheduleChange.GdsBookingId;
            DepartureCode = scheduleChange.DepartureCode;
            ArrivalCode = scheduleChange.ArrivalCode;
            OldDepartureTime = scheduleChange.OldDepartureTime;
            NewDepartureTime = scheduleChange.NewDepartureTime;
            OldArrivalTime = scheduleChange.OldArrivalTime;
            NewArrivalTime = scheduleChange.NewArrivalTime;
            (OldFlightNumber, NewFlightNumber) = (oldSeg?.FlightNumber, newSeg?.FlightNumber);
            (OldCarrierCode, NewCarrierCode) = (oldSeg?.MarketingCarrierCode, newSeg?.MarketingCarrierCode);
            (OldStatus, NewStatus) = (oldSeg?.NewStatus, newSeg?.NewStatus);
            (OldClass, NewClass) = (oldSeg?.ReservationClassCode, newSeg?.ReservationClassCode);
        }

        public string Id { get; set; }
        public string BookingId { get; set; }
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
    }
}
