/*
 * Holds the parsed fields of one booked segment as strings and flags, and renders them as a single
 * summary line.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class CrypticSegmentState
    {
        public string SegNumber { get; set; } = null!;
        public string Status { get; set; } = null!;
        public string? BookingClass { get; set; }
        public string DepartureCode { get; set; } = null!;
        public string ArrivalCode { get; set; } = null!;
        public string? DepartureDate { get; set; }
        public string? DepartureTime { get; set; }
        public string? ArrivalTime { get; set; }
        public bool   NextDayArrival { get; set; }
        public string? OperatedByName { get; set; }
        public string? Carrier { get; set; }
        public string? FlightNo { get; set; }
        public bool IsNdc { get; set; }
        /// <summary>
        /// Carrier and flight number appear only when both are set, with the number right-aligned
        /// to width 4. Example: SegNumber 1, XX, 12, AAA to BBB, class Y, status HK, NDC gives "#1
        /// XX  12 AAABBB Y HK NDC".
        /// </summary>
        public override string ToString()
        {
            var carrier = Carrier != null && FlightNo != null ? $"{Carrier}{FlightNo, 4} " : null;
            return $"#{SegNumber} {carrier}{DepartureCode}{ArrivalCode} {BookingClass} {Status}{(IsNdc? " NDC": null)}";
        }
    }
}
