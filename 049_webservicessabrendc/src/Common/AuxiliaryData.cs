/*
 * Wraps the array of NameReferenceNumber entries, each pairing a name reference number with a
 * passenger ref id.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class AuxiliaryData
    {
        [JsonPropertyName("pnrNameReferenceNumbers")]
        public NameReferenceNumber[] PnrNameReferenceNumbers { get; set; }
    }
}
