/*
 * Identifies an invoice issuer by pseudo city code, agent signature id, agent id and prime host.
 * These strings are not annotated nullable, yet still stay null when their keys are missing.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class InvoiceIssuer
    {
        [JsonPropertyName("pseudoCityCode")]
        public string PseudoCityCode { get; set; }

        [JsonPropertyName("agentSignatureId")]
        public string AgentSignatureId { get; set; }

        [JsonPropertyName("agentId")]
        public string AgentId { get; set; }

        [JsonPropertyName("primeHost")]
        public string PrimeHost { get; set; }
    }
}
