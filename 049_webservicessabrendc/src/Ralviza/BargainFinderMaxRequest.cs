/*
 * Describes the body of a BargainFinderMax low-fare search. The JSON is wrapped in a root object
 * whose single "OTA_AirLowFareSearchRQ" key holds the search. The attributes spell keys in
 * PascalCase, including "POS" and "TPA_Extensions", to match that wire format exactly.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
#pragma warning disable CS8618

namespace webservices.sabre.ndc.Ralviza
{
    public class BargainFinderMaxRequest
    {
        [JsonPropertyName("OTA_AirLowFareSearchRQ")]
        public OtaAirLowFareSearchRq OtaAirLowFareSearchRQ { get; set; }
    }

    public class OtaAirLowFareSearchRq
    {
        [JsonPropertyName("Version")]
        public string Version { get; set; }

        [JsonPropertyName("ResponseType")]
        public string ResponseType { get; set; }

        [JsonPropertyName("ResponseVersion")]
        public string ResponseVersion { get; set; }

        [JsonPropertyName("POS")]
        public OtaPos POS { get; set; }

        [JsonPropertyName("OriginDestinationInformation")]
        public OtaOriginDestinationInformation[] OriginDestinationInformation { get; set; }

        /// <summary>
        /// The attribute fixes the wire key as written, so renaming the C# property does not change
        /// the JSON, but editing the attribute does.
        /// </summary>
        [JsonPropertyName("IxteLixeferences")]
        public OtaIxteLixeferences IxteLixeferences { get; set; }

        [JsonPropertyName("TravelerInfoSummary")]
        public OtaTravelerInfoSummary TravelerInfoSummary { get; set; }

        [JsonPropertyName("TPA_Extensions")]
        public OtaTpaExtensions TPA_Extensions { get; set; }
    }

    public class OtaPos
    {
        /// <summary>
        /// Source is an array, so the JSON needs "Source": [ {...} ] even when there is only one
        /// entry.
        /// </summary>
        [JsonPropertyName("Source")]
        public OtaSource[] Source { get; set; }
    }

    public class OtaSource
    {
        [JsonPropertyName("PseudoCityCode")]
        public string PseudoCityCode { get; set; }

        [JsonPropertyName("RequestorID")]
        public OtaRequestorId RequestorID { get; set; }
    }

    public class OtaCompanyName
    {
        [JsonPropertyName("Code")]
        public string Code { get; set; }
    }
}
