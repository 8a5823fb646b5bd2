/*
 * Holds one tracked booking for output: its travellers, where and when the trip departs and
 * arrives, the carriers and flight numbers, and whether tickets exist. Each property has a
 * Newtonsoft.Json name and a System.Text.Json name with the same short key. Either serializer
 * therefore writes and reads identical field names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.Services.PassengerTracker.Data
{
    public class BookingTrack
    {
        /// <summary>
        /// Location filter type the booking was matched under.
        /// </summary>
        [JsonProperty("type"), JsonPropertyName("type")]
        public PassengerTrackerLocationFilterTypeEnum Type { get; set; }
        [JsonProperty("id"), JsonPropertyName("id")]
        public string BookingId { get; set; }
        [JsonProperty("gds"), JsonPropertyName("gds")]
        public GdsEnum Gds { get; set; }
        [JsonProperty("psgs"), JsonPropertyName("psgs")]
        public List<BookingTrackPassenger> Passengers { get; set; }
        [JsonProperty("dpt"), JsonPropertyName("dpt")]
        public BookingTrackPlace Departure { get; set; }
        [JsonProperty("dpt_time"), JsonPropertyName("dpt_time")]
        public DateTime DepartureDateTime { get; set; }
        [JsonProperty("dpt_local"), JsonPropertyName("dpt_local")]
        public DateTime DepartureLocalDateTime { get; set; }
        [JsonProperty("dcr"), JsonPropertyName("dcr")]
        public string DepartureCarrierCode { get; set; }
        [JsonProperty("dfl"), JsonPropertyName("dfl")]
        public string DepartureFlightNumber { get; set; }
        [JsonProperty("arv"), JsonPropertyName("arv")]
        public BookingTrackPlace Arrival { get; set; }
        [JsonProperty("arv_time"), JsonPropertyName("arv_time")]
        public DateTime ArrivalDateTime { get; set; }
        [JsonProperty("arv_local"), JsonPropertyName("arv_local")]
        public DateTime ArrivalLocalDateTime { get; set; }
        /// <summary>
        /// Kept apart from Arrival, so the place a flight lands and the place given as the trip's
        /// arrival can differ.
        /// </summary>
        [JsonProperty("flight_arv"), JsonPropertyName("flight_arv")]
        public BookingTrackPlace FlightArrival { get; set; }
        /// <summary>
        /// Nullable, unlike the other times, so this value can be absent from a track.
        /// </summary>
        [JsonProperty("flight_arv_local"), JsonPropertyName("flight_arv_local")]
        public DateTime? FlightArrivalLocalDateTime { get; set; }
        [JsonProperty("acr"), JsonPropertyName("acr")]
        public string ArrivalCarrierCode { get; set; }
        [JsonProperty("afl"), JsonPropertyName("afl")]
        public string ArrivalFlightNumber { get; set; }
        [JsonProperty("carrierName"), JsonPropertyName("carrierName")]
        public string CarrierName { get; set; }
        [JsonProperty("ht"), JsonPropertyName("ht")]
        public bool HasTickets { get; set; }

        public BookingTrack()
        {
            // Starts as an empty list, so passengers can be added without a null check.
            Passengers = new List<BookingTrackPassenger>();
        }
    }
}
