using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

/// <summary>
/// Holds the fare rules behind a refund: the extracted refund items, plus optional structured text
/// and raw text.
/// </summary>
public sealed class FareRulesData
{
    [JsonProperty("refundRules")]
    public IReadOnlyList<RefundRuleItem> RefundRules { get; init; } = Array.Empty<RefundRuleItem>();

    [JsonProperty("structuredRules")]
    public string? StructuredRules { get; init; }

    [JsonProperty("rawRules")]
    public string? RawRules { get; init; }
}

/// <summary>
/// One refund rule: its context, its text and any conditions, with the list empty by default.
/// </summary>
public sealed class RefundRuleItem
{
    [JsonProperty("context")]
    public string Context { get; init; } = string.Empty;

    [JsonProperty("text")]
    public string Text { get; init; } = string.Empty;

    [JsonProperty("conditions")]
    public IReadOnlyList<string> Conditions { get; init; } = Array.Empty<string>();
}
