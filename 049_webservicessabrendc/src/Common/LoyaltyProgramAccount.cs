/*
 * One loyalty account: id, account number, program name and code, and a CarrierInfo. Passenger
 * holds these in an array whose elements may themselves be null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class LoyaltyProgramAccount
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("accountNumber")]
        public string? AccountNumber { get; set; }

        [JsonPropertyName("carrier")]
        public CarrierInfo? Carrier { get; set; }

        [JsonPropertyName("programName")]
        public string? ProgramName { get; set; }

        [JsonPropertyName("programCode")]
        public string? ProgramCode { get; set; }
    }
}
