/*
 * Card payment given by referenceId instead of a card number. Its other keys match
 * PaymentCreditCard's, so the nested SecurePaymentVersion2 and PostalAddress shapes serialize the
 * same way in both.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class PaymentPnrFormOfPaymentReference
{
    [JsonPropertyName("referenceId")]
    public string? ReferenceId { get; set; }

    [JsonPropertyName("cvv")]
    public string? Cvv { get; set; }

    [JsonPropertyName("contactInfoRefId")]
    public string? ContactInfoRefId { get; set; }

    [JsonPropertyName("securePaymentVersion2")]
    public SecurePaymentVersion2? SecurePaymentVersion2 { get; set; }

    [JsonPropertyName("cardHolderName")]
    public string? CardHolderName { get; set; }

    [JsonPropertyName("cardHolderAddress")]
    public PostalAddress? CardHolderAddress { get; set; }

    [JsonPropertyName("approvalCode")]
    public string? ApprovalCode { get; set; }
}
