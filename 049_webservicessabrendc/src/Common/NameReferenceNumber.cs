/*
 * Pairs a name reference number with a passenger ref id. The property RefNumber binds to the key
 * nameReferenceNumber, so renaming it leaves the JSON unchanged.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class NameReferenceNumber
    {
        [JsonPropertyName("nameReferenceNumber")]
        public string RefNumber { get; set; }

        [JsonPropertyName("passengerRefId")]
        public string PassengerRefId { get; set; }
    }
}
