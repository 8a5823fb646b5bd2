/*
 * Models the reply to a create-booking call: a confirmation ID, the created booking with its
 * passengers and flight itinerary, and any errors. ConfirmationId and Booking are declared
 * non-nullable yet start as null, and nothing here marks them required for deserialization, so
 * callers should check Errors and test for null before using them.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class CreateBookingResponse
{
    [JsonPropertyName("timestamp")]
    public string? Timestamp { get; set; }

    [JsonPropertyName("confirmationId")]
    public string ConfirmationId { get; set; } = null!;

    [JsonPropertyName("booking")]
    public BookingBm Booking { get; set; } = null!;

    [JsonPropertyName("errors")]
    public BookingManagementError[]? Errors { get; set; }
}

public class BookingBm
{
    [JsonPropertyName("confirmationId")]
    public string ConfirmationId { get; set; } = null!;

    [JsonPropertyName("bookingId")]
    public string BookingId { get; set; } = null!;

    [JsonPropertyName("bookingSource")]
    public string BookingSource { get; set; } = null!;

    [JsonPropertyName("passengers")]
    public BookingPassenger[]? Passengers { get; set; }

    [JsonPropertyName("itinerary")]
    public BookingItinerary? Itinerary { get; set; }
}

public class BookingItinerary
{
    [JsonPropertyName("flights")]
    public BookingFlight[]? Flights { get; set; }
}

/// <summary>
/// Departure and arrival date-times are kept as the strings the service sends, with no parsing or
/// time-zone handling here.
/// </summary>
public class BookingFlight
{
    [JsonPropertyName("departureAirport")]
    public string DepartureAirport { get; set; } = null!;

    [JsonPropertyName("arrivalAirport")]
    public string ArrivalAirport { get; set; } = null!;

    [JsonPropertyName("departureDateTime")]
    public string DepartureDateTime { get; set; } = null!;

    [JsonPropertyName("arrivalDateTime")]
    public string ArrivalDateTime { get; set; } = null!;

    [JsonPropertyName("marketingAirlineCode")]
    public string MarketingAirlineCode { get; set; } = null!;

    [JsonPropertyName("flightNumber")]
    public string FlightNumber { get; set; } = null!;
}
