/*
 * Shapes the JSON body for exchanging items of an existing order: the order id, the accepted
 * offers grouped per update, and a list of payments.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Request
{
    public class OrderExchangeRequest
    {
        [JsonPropertyName("orderId")]
        public string OrderId { get; set; }

        [JsonPropertyName("orderItemUpdates")]
        public OrderItemUpdateExchange[] OrderItemUpdates { get; set; }

        [JsonPropertyName("paymentInfos")]
        public PaymentInfo[] PaymentInfos { get; set; }
    }

    /// <summary>
    /// Parallels OrderItemUpdate and AcceptOffer but uses SelectedOfferItemExchange for the chosen
    /// items, so the change and exchange types are not interchangeable.
    /// </summary>
    public class OrderItemUpdateExchange
    {
        [JsonPropertyName("acceptOffers")]
        public AcceptOfferExchange[] AcceptOffers { get; set; }
    }

    public class AcceptOfferExchange
    {
        [JsonPropertyName("offerId")]
        public string OfferId { get; set; }

        [JsonPropertyName("selectedOfferItems")]
        public SelectedOfferItemExchange[] SelectedOfferItems { get; set; }
    }
}
