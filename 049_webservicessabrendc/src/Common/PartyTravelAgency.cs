/*
 * Describes a travel agency by ids, IATA number, pseudo city code, name, type code, contact and
 * email. RequestData and PartySender both use it.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class PartyTravelAgency
    {
        /// <summary>
        /// Id, AgencyId and AgencyContact are not annotated nullable, unlike the others.
        /// System.Text.Json still leaves them null when their keys are missing.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("iataNumber")]
        public string? IataNumber { get; set; }

        [JsonPropertyName("pseudoCityCode")]
        public string? PseudoCityCode { get; set; }

        [JsonPropertyName("agencyId")]
        public string AgencyId { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("typeCode")]
        public string? TypeCode { get; set; }

        [JsonPropertyName("agencyContact")]
        public ContactInfo AgencyContact { get; set; }

        [JsonPropertyName("agencyEmail")]
        public string? AgencyEmail { get; set; }
    }
}
