/*
 * Body of a reshop response: a data list and the array of returned offers, either of which may be
 * null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopResponseBody
    {
        [JsonPropertyName("dataList")]
        public ReshopDataList? DataList { get; set; }

        [JsonPropertyName("offers")]
        public ReshopOffer[]? Offers { get; set; }
    }
}
