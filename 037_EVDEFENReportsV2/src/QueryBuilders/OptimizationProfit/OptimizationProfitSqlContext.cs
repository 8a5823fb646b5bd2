/*
 * Carries the inputs that the optimization-profit CTE builders read: scheme and tag filters, a
 * remarks fragment, cancellation and zero-count flags, and booking ids. Every property is
 * init-only, so its values are fixed once the object is built.
 */
using System.Collections.Generic;

namespace EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit;

/// <summary>
/// Indata för optimeringsprofit-CTE:erna.
/// </summary>
public sealed class OptimizationProfitSqlContext
{
    public IReadOnlyCollection<string>? ExcludeSchemeInstanceTagIds { get; init; }
    public IReadOnlyCollection<string>? IncludeSchemeInstanceTagIds { get; init; }
    public IReadOnlyCollection<string>? IncludeSchemes { get; init; }
    public IReadOnlyCollection<string>? ExcludeSchemes { get; init; }

    public string? RemarksPart { get; init; }

    public bool ShowCancellation { get; init; }

    public IReadOnlyCollection<string>? NotUpdatedBookingIds { get; init; }

    public bool OptimizableCountIsZero { get; init; }
}
