/*
 * Holds the per-segment and per-tax details used in refund data. Dates, codes and status are kept
 * as plain strings.
 */
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

public sealed class FlightSegmentInfo
{
    [JsonProperty("flightNumber")]
    public string FlightNumber { get; init; } = string.Empty;

    [JsonProperty("bookingClass")]
    public string BookingClass { get; init; } = string.Empty;

    [JsonProperty("departureDate")]
    public string DepartureDate { get; init; } = string.Empty;

    [JsonProperty("departureCode")]
    public string DepartureCode { get; init; } = string.Empty;

    [JsonProperty("arrivalCode")]
    public string ArrivalCode { get; init; } = string.Empty;

    [JsonProperty("status")]
    public string Status { get; init; } = string.Empty;

    [JsonProperty("fareBasisCode")]
    public string FareBasisCode { get; init; } = string.Empty;
    
    /// <summary>
    /// Has no JsonProperty name, so it is serialized under the serializer's default naming, unlike
    /// the camel-case fields above. It also stays settable after creation.
    /// </summary>
    public int CouponNumber { get; set; }
}

/// <summary>
/// One tax line of a refund: the charged Amount and whether the tax is refundable.
/// </summary>
public sealed class TaxRefundInfo
{
    [JsonProperty("taxCode")]
    public string TaxCode { get; init; } = string.Empty;

    [JsonProperty("taxName")]
    public string TaxName { get; init; } = string.Empty;

    [JsonProperty("amount")]
    public decimal Amount { get; init; }

    [JsonProperty("isRefundable")]
    public bool IsRefundable { get; init; }

    /// <summary>
    /// Nullable, so a missing refund amount is distinguishable from zero.
    /// </summary>
    [JsonProperty("refundAmount")]
    public decimal? RefundAmount { get; init; }
}
