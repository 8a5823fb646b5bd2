/*
 * Shapes the JSON body for changing an existing order. An OrderChangeRequest carries the order id,
 * an offer id, a request type and three option flags, plus two nested paths: Actions, a list of
 * ChangeAction objects that hold fulfil, payment or follow-up instructions, and OrderItemUpdates,
 * which accept offers by listing the chosen offer items. Shared types such as PaymentInfo and
 * Party come from the Common namespace.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Request
{
    public class OrderChangeRequest
    {
        /// <summary>
        /// Starts as an empty string rather than null, so an unset Id is written as an empty value
        /// instead of null.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; } = string.Empty;

        [JsonPropertyName("offerId")]
        public string OfferId { get; set; }

        [JsonPropertyName("requestType")]
        public string RequestType { get; set; }

        /// <summary>
        /// The three flags are nullable, so a caller can leave an option unset rather than forcing
        /// false; null and false are distinct values here.
        /// </summary>
        [JsonPropertyName("displayPaymentCardNumbers")]
        public bool? DisplayPaymentCardNumbers { get; set; }

        [JsonPropertyName("cancelOrderAndRetainDocument")]
        public bool? CancelOrderAndRetainDocument { get; set; }

        [JsonPropertyName("cancelDocumentAndRetainOrder")]
        public bool? CancelDocumentAndRetainOrder { get; set; }

        [JsonPropertyName("actions")]
        public ChangeAction[] Actions { get; set; }

        [JsonPropertyName("orderItemUpdates")]
        public OrderItemUpdate[] OrderItemUpdates { get; set; }

        [JsonPropertyName("party")]
        public Party Party { get; set; }
    }

    public class OrderItemUpdate
    {
        [JsonPropertyName("acceptOffers")]
        public AcceptOffer[] AcceptOffers { get; set; }
    }

    public class AcceptOffer
    {
        [JsonPropertyName("offerId")]
        public string OfferId { get; set; }

        [JsonPropertyName("selectedOfferItems")]
        public SelectedOfferItemRef[] SelectedOfferItems { get; set; }
    }

    public class ChangeAction
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = string.Empty;

        /// <summary>
        /// The four action properties are independent: nothing here limits an action to one kind,
        /// and any left unset stay null.
        /// </summary>
        [JsonPropertyName("fulfillOrder")]
        public FulfillOrderAction FulfillOrder { get; set; }

        [JsonPropertyName("processPayment")]
        public ProcessPaymentAction ProcessPayment { get; set; }

        [JsonPropertyName("scheduleChangeFollowUp")]
        public ScheduleChangeFollowUpAction ScheduleChangeFollowUp { get; set; }

        [JsonPropertyName("nameChangeFollowUp")]
        public NameChangeFollowUpAction NameChangeFollowUp { get; set; }
    }

    public class ScheduleChangeFollowUpAction
    {
        [JsonPropertyName("waiverCode")]
        public string WaiverCode { get; set; }
    }

    public class NameChangeFollowUpAction
    {
        [JsonPropertyName("waiverCode")]
        public string WaiverCode { get; set; }
    }

    public class FulfillOrderAction
    {
        /// <summary>
        /// Same fields as OrderFulfillRequest minus its id, so a change to one shape may need the
        /// same change in the other.
        /// </summary>
        [JsonPropertyName("externalOrderId")]
        public string ExternalOrderId { get; set; }

        [JsonPropertyName("paymentInfo")]
        public PaymentInfo PaymentInfo { get; set; }

        [JsonPropertyName("orderItemIds")]
        public string[] OrderItemIds { get; set; }
    }

    public class ProcessPaymentAction
    {
        [JsonPropertyName("paymentInfo")]
        public PaymentInfo PaymentInfo { get; set; }
    }
}
