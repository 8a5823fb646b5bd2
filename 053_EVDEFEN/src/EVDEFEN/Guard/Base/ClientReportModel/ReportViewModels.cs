/*
 * Immutable view models form a tree for one client report. ClientReport lists MethodGroup entries,
 * each split by fingerprint into FingerprintGroup items, then by airline and NDC flag into
 * AirlineNdcGroup leaves that carry PnrExample items. Every group carries a case count and
 * per-currency deltas. Members marked required must be set in an object initializer, and init-only
 * setters fix values after construction.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Guard.Base.ClientReportModel;

/// <summary>
/// Three counts set independently; nothing here relates them to the ByMethod totals.
/// </summary>
public sealed class ReportSummary
{
    public required int TotalIssuedPnr { get; init; }

    public required int UnprocessedByOptimizationSchemes { get; init; }

    public required int HiddenOptimizedPnr { get; init; }
}

/// <summary>
/// Only class here without required members, so new ReportThresholds() alone yields every default.
/// </summary>
public sealed class ReportThresholds
{
    /// <summary>Default 0.05 (5%).</summary>
    public double PercentageThreshold { get; init; } = 0.05;

    /// <summary>Default 5.</summary>
    public int MinimumCases { get; init; } = 5;

    /// <summary>Default 3.</summary>
    public int MinTopChildrenCount { get; init; } = 3;

    /// <summary>Default 15.</summary>
    public int MaxExamples { get; init; } = 15;
}

/// <summary>
/// Leaf group at airline+NDC granularity. Children of <see cref="FingerprintGroup"/>.
/// </summary>
public sealed class AirlineNdcGroup
{
    public required string AirlineCode { get; init; }
    public required bool IsNdc { get; init; }
    public required int Cases { get; init; }
    public required IReadOnlyList<CurrencyDelta> DeltaByCurrency { get; init; }
    public required IReadOnlyList<PnrExample> Examples { get; init; }
}

/// <summary>
/// Intermediate group at fingerprint granularity.
/// </summary>
public sealed class FingerprintGroup
{
    public required string Fingerprint { get; init; }
    public required int Cases { get; init; }
    public required IReadOnlyList<CurrencyDelta> DeltaByCurrency { get; init; }
    public required IReadOnlyList<AirlineNdcGroup> ByAirlineNdc { get; init; }
}

/// <summary>
/// Root group at optimization-method granularity.
/// </summary>
public sealed class MethodGroup
{
    public required string MethodId { get; init; }
    public required string MethodName { get; init; }
    public required int TotalCases { get; init; }
    public required IReadOnlyList<CurrencyDelta> DeltaByCurrency { get; init; }
    public required IReadOnlyList<FingerprintGroup> ByFingerprint { get; init; }
}

/// <summary>
/// Root report entity for a client.
/// </summary>
public sealed class ClientReport
{
    public required string ReportId { get; init; }
    public required string ClientId { get; init; }
    public required DateTimeOffset GeneratedAt { get; init; }
    public required ReportPeriod Period { get; init; }
    public required ReportSummary Summary { get; init; }
    public required IReadOnlyList<MethodGroup> ByMethod { get; init; }
}
