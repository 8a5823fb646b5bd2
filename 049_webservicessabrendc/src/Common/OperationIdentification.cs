/*
 * Identifies a party by pseudo city code, IATA number, agency name and prime host. OrderMetadata
 * uses it for the creator, the last modifier and the owner.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class OperationIdentification
    {
        [JsonPropertyName("pseudoCityCode")]
        public string? PseudoCityCode { get; set; }

        [JsonPropertyName("iataNumber")]
        public string? IataNumber { get; set; }

        [JsonPropertyName("agencyName")]
        public string? AgencyName { get; set; }

        [JsonPropertyName("primeHost")]
        public string? PrimeHost { get; set; }
    }
}
