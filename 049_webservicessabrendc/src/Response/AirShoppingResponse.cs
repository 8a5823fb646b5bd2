/*
 * Maps the air shopping reply: offers plus the price classes, segments, passengers and baggage
 * allowances they draw on, with warnings and errors alongside; any array the JSON omits is null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Response
{
    public class AirShoppingResponse
    {
        [JsonPropertyName("offer")]
        public Offer[] Offer { get; set; }

        [JsonPropertyName("priceClasses")]
        public PriceClass[] PriceClasses { get; set; }

        [JsonPropertyName("segments")]
        public Segment[] Segments { get; set; }

        [JsonPropertyName("passengers")]
        public Passenger[] Passengers { get; set; }

        [JsonPropertyName("baggageAllowances")]
        public BaggageAllowance[] BaggageAllowances { get; set; }

        /// <summary>
        /// Uses the same warning and error types as the order responses.
        /// </summary>
        [JsonPropertyName("warnings")]
        public OrderWarning[] Warnings { get; set; }

        [JsonPropertyName("errors")]
        public OrderError[] Errors { get; set; }
    }
}
