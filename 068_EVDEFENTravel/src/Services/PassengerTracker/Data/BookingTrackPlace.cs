/*
 * Describes an airport together with its city code, name and coordinates under short JSON keys,
 * used for the places in a booking track.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.Services.PassengerTracker.Data
{
    public class BookingTrackPlace
    {
        [JsonProperty("a_code"), JsonPropertyName("a_code")]
        public string AirportCode { get; set; }
        [JsonProperty("c_code"), JsonPropertyName("c_code")]
        public string CityCode { get; set; }
        [JsonProperty("c_name"), JsonPropertyName("c_name")]
        public string CityName { get; set; }
        /// <summary>
        /// Coordinates are doubles and read as 0 when never set.
        /// </summary>
        [JsonProperty("c_lat"), JsonPropertyName("c_lat")]
        public double CityLatitude { get; set; }
        [JsonProperty("c_long"), JsonPropertyName("c_long")]
        public double CityLongitude { get; set; }
    }
}
