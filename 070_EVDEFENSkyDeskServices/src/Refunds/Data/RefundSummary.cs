using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

/// <summary>
/// Holds the refund totals and a warning flag. Currency has a public setter, so it can be assigned
/// after initialization.
/// </summary>
public sealed class RefundSummary
{
    [JsonProperty("currency")]
    public string Currency { get; set; } = string.Empty;

    [JsonProperty("totalRefundAmount")]
    public MoneyDto TotalRefundAmount { get; init; }

    [JsonProperty("hasWarnings")]
    public bool HasWarnings { get; init; }
}
