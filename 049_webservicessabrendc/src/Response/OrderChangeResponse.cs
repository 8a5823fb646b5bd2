/*
 * Maps the reply to an order change: the resulting order, processing alerts and info messages, and
 * the shared warning and error lists.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Response
{
    public class OrderChangeResponse
    {
        /// <summary>
        /// Null if the JSON has no order key, so check Errors and Order separately.
        /// </summary>
        [JsonPropertyName("order")]
        public Order Order { get; set; }

        [JsonPropertyName("processingAlerts")]
        public ProcessingAlert[] ProcessingAlerts { get; set; }

        [JsonPropertyName("info")]
        public OrderInfo[] Info { get; set; }

        [JsonPropertyName("warnings")]
        public OrderWarning[] Warnings { get; set; }

        [JsonPropertyName("errors")]
        public OrderError[] Errors { get; set; }
    }
}
