/*
 * Holds a PartyTravelAgency object and, separately, a travel agency reference id string.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class PartySender
    {
        [JsonPropertyName("travelAgency")]
        public PartyTravelAgency TravelAgency { get; set; }

        [JsonPropertyName("travelAgencyRefId")]
        public string TravelAgencyRefId { get; set; }
    }
}
