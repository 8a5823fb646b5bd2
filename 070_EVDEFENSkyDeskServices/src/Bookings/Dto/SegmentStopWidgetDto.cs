using System;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Segment widget stop details.
    /// </summary>
    public sealed class SegmentStopWidgetDto
    {
        /// <summary>
        /// Airport code.
        /// </summary>
        [JsonProperty("airportCode")]
        public string AirportCode { get; init; } = string.Empty;

        /// <summary>
        /// Airport name.
        /// </summary>
        [JsonProperty("airportName")]
        public string AirportName { get; init; } = string.Empty;

        /// <summary>
        /// Airport terminal.
        /// </summary>
        [JsonProperty("terminal")]
        public string Terminal { get; init; } = string.Empty;

        /// <summary>
        /// Arrival date and time.
        /// </summary>
        [JsonProperty("arrivalDateTime")]
        public DateTime ArrivalDateTime { get; init; }

        /// <summary>
        /// Departure date and time.
        /// </summary>
        [JsonProperty("departureDateTime")]
        public DateTime DepartureDateTime { get; init; }

        /// <summary>
        /// Ground time in minutes.
        /// </summary>
        [JsonProperty("groundTime")]
        public int? GroundTime { get; init; }
    }
}
