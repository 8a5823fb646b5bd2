/*
 * Models the fulfill-tickets reply as nullable arrays of tickets, errors and warnings, any of
 * which may be null or present together.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class FulfillTicketsResponse
{
    [JsonPropertyName("timestamp")]
    public string? Timestamp { get; set; }

    [JsonPropertyName("tickets")]
    public FulfillTicketInfo[]? Tickets { get; set; }

    [JsonPropertyName("errors")]
    public BookingManagementError[]? Errors { get; set; }

    [JsonPropertyName("warnings")]
    public BookingManagementWarning[]? Warnings { get; set; }
}
