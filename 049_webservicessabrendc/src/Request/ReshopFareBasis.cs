/*
 * JSON model holding one fare basis code under the "code" key, which is null when absent.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopFareBasis
    {
        [JsonPropertyName("code")]
        public string? Code { get; set; }
    }
}
