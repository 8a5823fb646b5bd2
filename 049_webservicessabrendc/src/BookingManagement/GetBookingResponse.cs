/*
 * Models the full reply to a get-booking call: booking dates and status flags, creation details,
 * contact info, travelers, flights, tickets, fares, payments, remarks, fare rules, baggage,
 * special and other services, a future ticketing policy, a signature, an echo of the request and
 * any errors. Every member is nullable, so a reply carrying only some sections still deserializes.
 * HasBooking is computed from the deserialized data to tell whether the reply actually describes a
 * booking.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class GetBookingResponse
{
    [JsonPropertyName("timestamp")]
    public string? Timestamp { get; set; }

    [JsonPropertyName("bookingId")]
    public string? BookingId { get; set; }

    [JsonPropertyName("startDate")]
    public string? StartDate { get; set; }

    [JsonPropertyName("endDate")]
    public string? EndDate { get; set; }

    [JsonPropertyName("isCancelable")]
    public bool? IsCancelable { get; set; }

    [JsonPropertyName("isTicketed")]
    public bool? IsTicketed { get; set; }

    [JsonPropertyName("agencyCustomerNumber")]
    public string? AgencyCustomerNumber { get; set; }

    [JsonPropertyName("creationDetails")]
    public GetBookingCreationDetails? CreationDetails { get; set; }

    [JsonPropertyName("contactInfo")]
    public GetBookingContactInfo? ContactInfo { get; set; }

    [JsonPropertyName("travelers")]
    public GetBookingTraveler[]? Travelers { get; set; }

    [JsonPropertyName("flights")]
    public GetBookingFlight[]? Flights { get; set; }

    [JsonPropertyName("flightTickets")]
    public GetBookingFlightTicket[]? FlightTickets { get; set; }

    [JsonPropertyName("fares")]
    public GetBookingFare[]? Fares { get; set; }

    [JsonPropertyName("payments")]
    public GetBookingPayments? Payments { get; set; }

    [JsonPropertyName("remarks")]
    public GetBookingRemark[]? Remarks { get; set; }

    [JsonPropertyName("fareRules")]
    public GetBookingFareRule[]? FareRules { get; set; }

    [JsonPropertyName("baggageAllowances")]
    public GetBookingBaggageAllowance[]? BaggageAllowances { get; set; }

    [JsonPropertyName("specialServices")]
    public GetBookingSpecialService[]? SpecialServices { get; set; }

    [JsonPropertyName("otherServices")]
    public GetBookingOtherServiceInformation[]? OtherServices { get; set; }

    [JsonPropertyName("futureTicketingPolicy")]
    public FutureTicketingPolicy? FutureTicketingPolicy { get; set; }

    [JsonPropertyName("bookingSignature")]
    public string? BookingSignature { get; set; }

    [JsonPropertyName("request")]
    public GetBookingRequestRef? Request { get; set; }

    [JsonPropertyName("errors")]
    public BookingManagementError[]? Errors { get; set; }

    /// <summary>
    /// True when BookingId is non-empty or the traveler or flight array has at least one entry; a
    /// null array makes its comparison false, so a reply with BookingId null, Travelers null and
    /// Flights empty yields false. As a public get-only property it is written out whenever this
    /// object is serialized, but it is never read back from JSON.
    /// </summary>
    public bool HasBooking => !string.IsNullOrEmpty(BookingId) || Travelers?.Length > 0 || Flights?.Length > 0;
}

/// <summary>
/// Holds only the confirmation ID echoed back from the request.
/// </summary>
public class GetBookingRequestRef
{
    [JsonPropertyName("confirmationId")]
    public string? ConfirmationId { get; set; }
}

public class GetBookingCreationDetails
{
    [JsonPropertyName("creationUserSabreCode")]
    public string? CreationUserSabreCode { get; set; }

    [JsonPropertyName("creationDate")]
    public string? CreationDate { get; set; }

    [JsonPropertyName("creationTime")]
    public string? CreationTime { get; set; }

    [JsonPropertyName("userWorkPcc")]
    public string? UserWorkPcc { get; set; }

    [JsonPropertyName("userHomePcc")]
    public string? UserHomePcc { get; set; }
}

public class GetBookingContactInfo
{
    [JsonPropertyName("emails")]
    public string[]? Emails { get; set; }

    [JsonPropertyName("phones")]
    public string[]? Phones { get; set; }
}
