/*
 * Describes a get-booking request; every field, the confirmation ID included, is nullable, so
 * nothing here forces a caller to name which booking to fetch.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class GetBookingRequest
{
    [JsonPropertyName("confirmationId")]
    public string? ConfirmationId { get; set; }

    [JsonPropertyName("bookingSource")]
    public string? BookingSource { get; set; }

    [JsonPropertyName("targetPcc")]
    public string? TargetPcc { get; set; }

    [JsonPropertyName("returnOnly")]
    public string[]? ReturnOnly { get; set; }
}
