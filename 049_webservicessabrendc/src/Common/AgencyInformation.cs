/*
 * Groups six agency string fields that System.Text.Json binds to the exact camelCase keys in the
 * attributes, and CustomerInformation nests it beside BillingInformation. A key missing from the
 * JSON leaves its property null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class AgencyInformation
    {
        [JsonPropertyName("agentCityCode")]
        public string AgentCityCode { get; set; }

        /// <summary>
        /// The attribute fixes this key as mainTravelAgencyPCC, uppercase suffix included.
        /// </summary>
        [JsonPropertyName("mainTravelAgencyPCC")]
        public string MainTravelAgencyPCC { get; set; }

        [JsonPropertyName("agentFunction")]
        public string AgentFunction { get; set; }

        [JsonPropertyName("agentDuty")]
        public string AgentDuty { get; set; }

        [JsonPropertyName("carrierCode")]
        public string CarrierCode { get; set; }

        [JsonPropertyName("agentDeptCode")]
        public string AgentDeptCode { get; set; }
    }
}
