/*
 * Carries the confirmation ID, and optionally a target PCC, for a check-tickets call.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class CheckTicketsRequest
{
    [JsonPropertyName("confirmationId")]
    public string ConfirmationId { get; set; } = null!;

    [JsonPropertyName("targetPcc")]
    public string? TargetPcc { get; set; }
}
