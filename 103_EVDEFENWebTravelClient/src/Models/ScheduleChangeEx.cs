using Newtonsoft.Json.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.TravelClient.Models
{
    /// <summary>
    /// Same shape as ScheduleChange, built from a GdsScheduleChangeEx record.
    /// </summary>
    public class ScheduleChangeEx
    {
        public ScheduleChangeEx()
        {

        }

        /// <summary>
        /// This constructor leaves every property at its default, so all values stay null or empty
        /// until they are set from outside.
        /// </summary>
        public ScheduleChangeEx(DataContext context, GdsScheduleChangeEx scheduleChange)
        {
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
