/*
 * Names one traveller on a tracked booking and flags whether the entry stands for a group.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.Services.PassengerTracker.Data
{
    public class BookingTrackPassenger
    {
        [JsonProperty("name"), JsonPropertyName("name")]
        public string FullName { get; set; }
        [JsonProperty("grp"), JsonPropertyName("grp")]
        public bool IsGroup { get; set; }
    }
}
