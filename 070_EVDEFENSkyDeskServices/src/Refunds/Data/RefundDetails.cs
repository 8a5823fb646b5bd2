/*
 * Holds the refund figures for one ticket: fare, penalty, refundable fare, per-tax lines and
 * total, plus the currency as a separate string. Error and ErrorDescription have public setters,
 * so they can be filled in after the object is created.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

public sealed class RefundDetails
{
    [JsonProperty("fare")]
    public MoneyDto Fare { get; init; }

    [JsonProperty("penalty")]
    public MoneyDto Penalty { get; init; }

    [JsonProperty("refundAllowance")]
    public string RefundAllowance { get; init; } = string.Empty;

    [JsonProperty("refundableFare")]
    public MoneyDto RefundableFare { get; init; }

    /// <summary>
    /// A plain decimal with no attached currency; it is read against Currency.
    /// </summary>
    [JsonProperty("refundableTaxTotal")]
    public decimal RefundableTaxTotal { get; init; }

    [JsonProperty("taxes")]
    public IReadOnlyList<TaxRefundInfo> Taxes { get; init; } = Array.Empty<TaxRefundInfo>();

    [JsonProperty("totalRefund")]
    public MoneyDto TotalRefund { get; init; }

    [JsonProperty(PropertyName = "error")]
    public string? Error { get; set; } = null;

    [JsonProperty(PropertyName = "errorDescription")]
    public string? ErrorDescription { get; set; } = null;

    [JsonProperty("currency")]
    public string Currency { get; init; } = string.Empty;
}
