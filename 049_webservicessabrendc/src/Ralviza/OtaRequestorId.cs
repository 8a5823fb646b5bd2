/*
 * Holds a type, an ID and a nested OtaCompanyName under PascalCase JSON keys; JsonPropertyName
 * takes precedence over any naming policy in the options.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Ralviza
{
    public class OtaRequestorId
    {
        [JsonPropertyName("Type")]
        public string Type { get; set; }

        [JsonPropertyName("ID")]
        public string ID { get; set; }

        [JsonPropertyName("CompanyName")]
        public OtaCompanyName CompanyName { get; set; }
    }
}
