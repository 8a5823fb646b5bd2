using System;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Segment widget details.
    /// </summary>
    public sealed class SegmentWidgetDto
    {
        /// <summary>
        /// Segment ID.
        /// </summary>
        [JsonProperty("id")]
        public string SegmentId { get; init; } = string.Empty;

        /// <summary>
        /// Segment sequence number in current booking.
        /// </summary>
        [JsonProperty("segmentNumber")]
        public int SegmentNumber { get; init; }

        /// <summary>
        /// Marketing carrier code.
        /// </summary>
        [JsonProperty("carrierCode")]
        public string CarrierCode { get; init; } = string.Empty;

        /// <summary>
        /// Marketing carrier name.
        /// </summary>
        [JsonProperty("carrierName")]
        public string CarrierName { get; init; } = string.Empty;

        /// <summary>
        /// Operation carrier code.
        /// </summary>
        [JsonProperty("operationCarrierCode")]
        public string OperationCarrierCode { get; init; } = string.Empty;

        /// <summary>
        /// Operation carrier name.
        /// </summary>
        [JsonProperty("operationCarrierName")]
        public string OperationCarrierName { get; init; } = string.Empty;

        /// <summary>
        /// Flight number.
        /// </summary>
        [JsonProperty("flightNumber")]
        public string FlightNumber { get; init; } = string.Empty;

        /// <summary>
        /// Booking class of service.
        /// </summary>
        [JsonProperty("classOfService")]
        public string ClassOfService { get; init; } = string.Empty;

        /// <summary>
        /// Departure airport code.
        /// </summary>
        [JsonProperty("departureAirportCode")]
        public string DepartureAirportCode { get; init; } = string.Empty;

        /// <summary>
        /// Departure airport name.
        /// </summary>
        [JsonProperty("departureAirportName")]
        public string DepartureAirportName { get; init; } = string.Empty;

        /// <summary>
        /// Arrival airport code.
        /// </summary>
        [JsonProperty("arrivalAirportCode")]
        public string ArrivalAirportCode { get; init; } = string.Empty;

        /// <summary>
        /// Arrival airport name.
        /// </summary>
        [JsonProperty("arrivalAirportName")]
        public string ArrivalAirportName { get; init; } = string.Empty;

        /// <summary>
        /// Departure date and time.
        /// </summary>
        [JsonProperty("departureDateTime")]
        public DateTime DepartureDateTime { get; init; }

        /// <summary>
        /// Arrival date and time.
        /// </summary>
        [JsonProperty("arrivalDateTime")]
        public DateTime ArrivalDateTime { get; init; }


        /// <summary>
        /// Total duration in minutes.
        /// </summary>
        [JsonProperty("duration")]
        public int? Duration { get; init; }


        /// <summary>
        /// Flight air time in minutes.
        /// </summary>
        [JsonProperty("airTime")]
        public int? AirTime { get; init; }

        /// <summary>
        /// Segment status.
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; init; } = string.Empty;

        /// <summary>
        /// Vendor locator.
        /// </summary>
        [JsonProperty("vendorLocator")]
        public string VendorLocator { get; init; } = string.Empty;

        /// <summary>
        /// Aircraft code.
        /// </summary>
        [JsonProperty("aircraft")]
        public string Aircraft { get; init; } = string.Empty;

        /// <summary>
        /// Aircraft name.
        /// </summary>
        [JsonProperty("aircraftName")]
        public string AircraftName { get; init; } = string.Empty;

        /// <summary>
        /// Number of stops.
        /// </summary>
        [JsonProperty("stopCount")]
        public int StopCount { get; init; }

        /// <summary>
        /// Leg duration in minutes.
        /// </summary>
        [JsonProperty("legDurations")]
        public int?[] LegDurations { get; init; } = Array.Empty<int?>();

        /// <summary>
        /// Departure terminal.
        /// </summary>
        [JsonProperty("departureTerminal")]
        public string DepartureTerminal { get; init; } = string.Empty;

        /// <summary>
        /// Arrival terminal.
        /// </summary>
        [JsonProperty("arrivalTerminal")]
        public string ArrivalTerminal { get; init; } = string.Empty;

        /// <summary>
        /// Indication that segment is open segment.
        /// </summary>
        [JsonProperty("isOpenSegment")]
        public bool IsOpenSegment { get; init; }

        /// <summary>
        /// List of stops.
        /// </summary>
        [JsonProperty("stops")]
        public SegmentStopWidgetDto[] Stops { get; init; } = Array.Empty<SegmentStopWidgetDto>();

        /// <summary>
        /// List of meals.
        /// </summary>
        [JsonProperty("meals")]
        public SegmentMealWidgetDto[] Meals { get; init; } = Array.Empty<SegmentMealWidgetDto>();

        /// <summary>
        /// Formatted segment details.
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; init; } = string.Empty;
    }
}
