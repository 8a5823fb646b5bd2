/*
 * Describes the JSON body for issuing tickets against an existing booking: its confirmation ID,
 * one or more fulfillment entries, optional forms of payment and an optional target PCC.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class FulfillTicketsRequest
{
    [JsonPropertyName("confirmationId")]
    public string ConfirmationId { get; set; } = null!;

    [JsonPropertyName("fulfillments")]
    public FulfillmentDetails[] Fulfillments { get; set; } = null!;

    [JsonPropertyName("formsOfPayment")]
    public FulfillFormOfPayment[]? FormsOfPayment { get; set; }

    [JsonPropertyName("targetPcc")]
    public string? TargetPcc { get; set; }

    /// <summary>
    /// Defaults to SABRE_ORDER, so that value is sent unless a caller overrides it.
    /// </summary>
    [JsonPropertyName("bookingSource")]
    public string BookingSource { get; set; } = "SABRE_ORDER";
}

public class FulfillmentDetails
{
    [JsonPropertyName("payment")]
    public FulfillmentPaymentMethod? Payment { get; set; }
}

public class FulfillmentPaymentMethod
{
    /// <summary>
    /// Defaults to 1 unless set otherwise.
    /// </summary>
    [JsonPropertyName("primaryFormOfPayment")]
    public int PrimaryFormOfPayment { get; set; } = 1;
}

public class FulfillAuthentication
{
    [JsonPropertyName("channelCode")]
    public string? ChannelCode { get; set; }
}
