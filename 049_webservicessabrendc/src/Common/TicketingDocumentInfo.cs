/*
 * Ticketing documents for a passenger. TicketingDocumentInfo ties a TicketingDocument, its Price
 * (the same Price class used with the pricing types) and original issue info to a paxRefId string.
 * Document numbers are strings, so leading zeros survive a round trip, and every date and flag is
 * stored as sent.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class TicketingDocumentInfo
{
    [JsonPropertyName("document")]
    public TicketingDocument? Document { get; set; }

    [JsonPropertyName("price")]
    public Price? Price { get; set; }

    [JsonPropertyName("originalIssueInfo")]
    public OriginalIssueInfo? OriginalIssueInfo { get; set; }

    [JsonPropertyName("paxRefId")]
    public string? PaxRefId { get; set; }
}

public class TicketingDocument
{
    [JsonPropertyName("number")]
    public string? Number { get; set; }

    [JsonPropertyName("type")]
    public string? Type { get; set; }

    /// <summary>
    /// Issue time appears three ways. issueDateTime, issueDateTimeText and issueDateTimeComment are
    /// separate keys, and none is derived from another.
    /// </summary>
    [JsonPropertyName("issueDateTime")]
    public string? IssueDateTime { get; set; }

    [JsonPropertyName("ticketingLocation")]
    public string? TicketingLocation { get; set; }

    [JsonPropertyName("numberOfBooklets")]
    public int? NumberOfBooklets { get; set; }

    [JsonPropertyName("routingCode")]
    public string? RoutingCode { get; set; }

    [JsonPropertyName("reportingType")]
    public string? ReportingType { get; set; }

    [JsonPropertyName("primaryDocumentInd")]
    public bool? PrimaryDocumentInd { get; set; }

    [JsonPropertyName("inConnectionDocumentNumber")]
    public string? InConnectionDocumentNumber { get; set; }

    /// <summary>
    /// Void and exchange eligibility are read from the payload. VoidPeriodExpirationDateTime is not
    /// compared with the clock here.
    /// </summary>
    [JsonPropertyName("voidEligibilityInd")]
    public bool? VoidEligibilityInd { get; set; }

    [JsonPropertyName("voidPeriodExpirationDateTime")]
    public string? VoidPeriodExpirationDateTime { get; set; }

    /// <summary>
    /// Coupons is null, not empty, when the key is missing.
    /// </summary>
    [JsonPropertyName("coupons")]
    public TicketingDocumentCoupon[]? Coupons { get; set; }

    [JsonPropertyName("outOfSyncWithOrderItem")]
    public bool? OutOfSyncWithOrderItem { get; set; }

    [JsonPropertyName("exchangeEligibilityInd")]
    public bool? ExchangeEligibilityInd { get; set; }

    [JsonPropertyName("remarkText")]
    public string? RemarkText { get; set; }

    [JsonPropertyName("issueDateTimeText")]
    public string? IssueDateTimeText { get; set; }

    [JsonPropertyName("issueDateTimeComment")]
    public string? IssueDateTimeComment { get; set; }
}
