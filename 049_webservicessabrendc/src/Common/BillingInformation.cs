/*
 * Six billing string fields bound to camelCase JSON keys, paired with AgencyInformation inside
 * CustomerInformation. Values are kept as raw text with no parsing, and a missing key leaves null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class BillingInformation
    {
        [JsonPropertyName("pseudoCityCode")]
        public string PseudoCityCode { get; set; }

        [JsonPropertyName("aaaCity")]
        public string AaaCity { get; set; }

        [JsonPropertyName("actionCode")]
        public string ActionCode { get; set; }

        /// <summary>
        /// This key is spelled partitionID, with uppercase ID, unlike the lowercase id keys in the
        /// other types.
        /// </summary>
        [JsonPropertyName("partitionID")]
        public string PartitionID { get; set; }

        [JsonPropertyName("userSetAddress")]
        public string UserSetAddress { get; set; }

        [JsonPropertyName("agentSineIn")]
        public string AgentSineIn { get; set; }
    }
}
