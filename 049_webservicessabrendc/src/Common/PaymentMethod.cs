/*
 * Holds one nullable slot for each of PaymentCard, PaymentCash, PaymentReferenceFormOfPayment and
 * PaymentAgencyAccount, plus a paymentTypeCode string. The slots are independent properties, so
 * nothing here stops more than one from being set at once.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class PaymentMethod
    {
        [JsonPropertyName("paymentCard")]
        public PaymentCreditCard? PaymentCard { get; set; }

        [JsonPropertyName("paymentCash")]
        public PaymentCash? PaymentCash { get; set; }

        [JsonPropertyName("paymentReferenceFormOfPayment")]
        public PaymentPnrFormOfPaymentReference? PaymentReferenceFormOfPayment { get; set; }

        [JsonPropertyName("paymentAgencyAccount")]
        public PaymentAgencyAccount? PaymentAgencyAccount { get; set; }

        [JsonPropertyName("paymentTypeCode")]
        public string? PaymentTypeCode { get; set; }
    }
}
