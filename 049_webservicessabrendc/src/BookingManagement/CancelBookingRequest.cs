/*
 * Defines the JSON body for cancelling a booking, with each property bound by its JsonPropertyName
 * attribute to a camelCase name such as confirmationId or cancelAll.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class CancelBookingRequest
{
    /// <summary>
    /// The null! initializers only silence nullable warnings, so ConfirmationId, BookingSource and
    /// FlightTicketOperation hold null until a caller or the deserializer sets them.
    /// </summary>
    [JsonPropertyName("confirmationId")]
    public string ConfirmationId { get; set; } = null!;

    [JsonPropertyName("bookingSource")]
    public string BookingSource { get; set; } = null!;

    [JsonPropertyName("offerItemId")]
    public string? OfferItemId { get; set; }

    [JsonPropertyName("flightTicketOperation")]
    public string FlightTicketOperation { get; set; } = null!;

    [JsonPropertyName("cancelAll")]
    public bool? CancelAll { get; set; }

    [JsonPropertyName("targetPcc")]
    public string? TargetPcc { get; set; }

    [JsonPropertyName("errorHandlingPolicy")]
    public string? ErrorHandlingPolicy { get; set; }

    [JsonPropertyName("retrieveBooking")]
    public bool? RetrieveBooking { get; set; }
}
