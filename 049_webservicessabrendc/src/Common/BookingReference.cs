/*
 * Identifies a booking by id, type code and carrier code. createDate stays a string, so nothing
 * here parses or checks its format.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class BookingReference
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("typeCode")]
        public string TypeCode { get; set; }

        [JsonPropertyName("carrierCode")]
        public string CarrierCode { get; set; }

        [JsonPropertyName("createDate")]
        public string CreateDate { get; set; }
    }
}
