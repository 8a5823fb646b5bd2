/*
 * Credit-card payment data and its SecurePaymentVersion2 authentication block, mapped to JSON keys
 * by JsonPropertyName. Each value passes through as given. Card numbers, expiry and CVV are plain
 * strings, so no length, checksum or date format is enforced. SecurePaymentVersion2 is shared with
 * PaymentPnrFormOfPaymentReference, so both write the same nested keys.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class PaymentCreditCard
{
    /// <summary>
    /// The raw number and its token are separate keys. Both, one or neither may be set, and nothing
    /// here chooses between them.
    /// </summary>
    [JsonPropertyName("cardNumber")]
    public string? CardNumber { get; set; }

    [JsonPropertyName("cardNumberToken")]
    public string? CardNumberToken { get; set; }

    [JsonPropertyName("vendorCode")]
    public string? VendorCode { get; set; }

    [JsonPropertyName("expirationDate")]
    public string? ExpirationDate { get; set; }

    /// <summary>
    /// The CVV and its token follow the same raw/token pairing as the card number above.
    /// </summary>
    [JsonPropertyName("cvv")]
    public string? Cvv { get; set; }

    [JsonPropertyName("cvvToken")]
    public string? CvvToken { get; set; }

    /// <summary>
    /// This is an id string pointing elsewhere in the payload, not an embedded contact object.
    /// </summary>
    [JsonPropertyName("contactInfoRefId")]
    public string? ContactInfoRefId { get; set; }

    [JsonPropertyName("securePaymentVersion2")]
    public SecurePaymentVersion2? SecurePaymentVersion2 { get; set; }

    [JsonPropertyName("approvalCode")]
    public string? ApprovalCode { get; set; }

    [JsonPropertyName("cardHolderName")]
    public string? CardHolderName { get; set; }

    [JsonPropertyName("cardHolderAddress")]
    public PostalAddress? CardHolderAddress { get; set; }
}

public class SecurePaymentVersion2
{
    /// <summary>
    /// All fields are strings, so codes and status texts are sent back exactly as received, with no
    /// enum checks.
    /// </summary>
    [JsonPropertyName("authenticationMerchantName")]
    public string? AuthenticationMerchantName { get; set; }
    
    [JsonPropertyName("authenticationValueText")]
    public string? AuthenticationValueText { get; set; }
    
    [JsonPropertyName("authenticationTokenValue")]
    public string? AuthenticationTokenValue { get; set; }
    
    [JsonPropertyName("cardNumberCollectionCode")]
    public string? CardNumberCollectionCode { get; set; }
    
    [JsonPropertyName("directoryServerTrxID")]
    public string? DirectoryServerTrxID { get; set; }
    
    [JsonPropertyName("electronicCommerceIndText")]
    public string? ElectronicCommerceIndText { get; set; }
    
    [JsonPropertyName("payerAuthenticationExemptionCode")]
    public string? PayerAuthenticationExemptionCode { get; set; }
    
    [JsonPropertyName("payerAuthenticationFailureToCompleteCode")]
    public string? PayerAuthenticationFailureToCompleteCode { get; set; }
    
    [JsonPropertyName("paymentTrxChannelCode")]
    public string? PaymentTrxChannelCode { get; set; }
    
    [JsonPropertyName("programProtocolText")]
    public string? ProgramProtocolText { get; set; }
    
    [JsonPropertyName("trxStatusReasonText")]
    public string? TrxStatusReasonText { get; set; }
    
    [JsonPropertyName("trxStatusText")]
    public string? TrxStatusText { get; set; }

    [JsonPropertyName("verificationResult")]
    public string? VerificationResult { get; set; }
}
