/*
 * Shared JSON models for the pieces of a ticketing document: each coupon with its status, links to
 * services and order items, issuance reasons, exchange flag and optional air segment, plus a
 * record of where and when a ticket was first issued. Every member is nullable, so absent fields
 * deserialize as null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class TicketingDocumentCoupon
{
    /// <summary>
    /// The coupon number is an int here, while InConnectionCouponNumber below is a string, so one
    /// side must be converted before the two are compared.
    /// </summary>
    [JsonPropertyName("number")]
    public int? Number { get; set; }

    [JsonPropertyName("status")]
    public string? Status { get; set; }

    [JsonPropertyName("consumedAtIssuanceInd")]
    public bool? ConsumedAtIssuanceInd { get; set; }

    [JsonPropertyName("serviceRefId")]
    public string? ServiceRefId { get; set; }

    [JsonPropertyName("orderItemRefId")]
    public string? OrderItemRefId { get; set; }

    [JsonPropertyName("settlementAuthCode")]
    public string? SettlementAuthCode { get; set; }

    [JsonPropertyName("inConnectionDocumentNumber")]
    public string? InConnectionDocumentNumber { get; set; }

    [JsonPropertyName("inConnectionCouponNumber")]
    public string? InConnectionCouponNumber { get; set; }

    [JsonPropertyName("presentTo")]
    public string? PresentTo { get; set; }

    [JsonPropertyName("presentAt")]
    public string? PresentAt { get; set; }

    [JsonPropertyName("serviceCode")]
    public string? ServiceCode { get; set; }

    [JsonPropertyName("reasonForIssuanceCode")]
    public string? ReasonForIssuanceCode { get; set; }

    [JsonPropertyName("reasonForIssuanceSubCode")]
    public string? ReasonForIssuanceSubCode { get; set; }

    [JsonPropertyName("exchangeEligibilityInd")]
    public bool? ExchangeEligibilityInd { get; set; }

    [JsonPropertyName("involuntaryIndicatorCode")]
    public string? InvoluntaryIndicatorCode { get; set; }

    [JsonPropertyName("segmentInfo")]
    public AirSegmentInformation? SegmentInfo { get; set; }
}

public class AirSegmentInformation
{
    [JsonPropertyName("departureAirport")]
    public string? DepartureAirport { get; set; }

    [JsonPropertyName("arrivalAirport")]
    public string? ArrivalAirport { get; set; }

    [JsonPropertyName("marketingAirlineCode")]
    public string? MarketingAirlineCode { get; set; }

    [JsonPropertyName("departureTime")]
    public string? DepartureTime { get; set; }

    [JsonPropertyName("arrivalTime")]
    public string? ArrivalTime { get; set; }

    /// <summary>
    /// FlightNumber is an int here but a string in BookingFlight, so values from the two models
    /// need converting before they can be matched.
    /// </summary>
    [JsonPropertyName("flightNumber")]
    public int? FlightNumber { get; set; }

    [JsonPropertyName("classOfService")]
    public string? ClassOfService { get; set; }
}

/// <summary>
/// The issue date and agent ID are kept as raw strings, and nothing here parses or validates them.
/// </summary>
public class OriginalIssueInfo
{
    [JsonPropertyName("locationCode")]
    public string? LocationCode { get; set; }

    [JsonPropertyName("issueDate")]
    public string? IssueDate { get; set; }

    [JsonPropertyName("ticketNumber")]
    public string? TicketNumber { get; set; }

    [JsonPropertyName("issuingAgentId")]
    public string? IssuingAgentId { get; set; }
}
