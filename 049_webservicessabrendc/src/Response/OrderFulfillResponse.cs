/*
 * Maps the reply to fulfilling an order: the updated order with any warnings and errors, a subset
 * of the change response's fields.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Response
{
    public class OrderFulfillResponse
    {
        [JsonPropertyName("order")]
        public Order Order { get; set; }

        [JsonPropertyName("warnings")]
        public OrderWarning[] Warnings { get; set; }

        [JsonPropertyName("errors")]
        public OrderError[] Errors { get; set; }
    }
}
