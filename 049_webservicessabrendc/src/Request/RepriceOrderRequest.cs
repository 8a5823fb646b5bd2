/*
 * Shapes the reprice request as two wrapped parts: payloadAttributes carrying an echo token, and
 * request carrying the order id, passengers and form of payment.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    /// <summary>
    /// Request for OrderReprice API.
    /// </summary>
    public class RepriceOrderRequest
    {
        /// <summary>
        /// The parts are separate objects, so the JSON nests the order details under a request key
        /// instead of at the top level.
        /// </summary>
        [JsonPropertyName("payloadAttributes")]
        public RepricePayloadAttributesRequest PayloadAttributes { get; set; }

        [JsonPropertyName("request")]
        public RepriceOrderRequestBody Request { get; set; }
    }

    public class RepricePayloadAttributesRequest
    {
        /// <summary>
        /// Sent as given; this type neither generates nor checks the token.
        /// </summary>
        [JsonPropertyName("echoToken")]
        public string EchoToken { get; set; }
    }

    public class RepriceOrderRequestBody
    {
        [JsonPropertyName("orderId")]
        public string OrderId { get; set; }

        [JsonPropertyName("passengers")]
        public RepriceRequestPassenger[] Passengers { get; set; }

        [JsonPropertyName("formOfPayment")]
        public RepriceFormOfPayment FormOfPayment { get; set; }
    }
}
