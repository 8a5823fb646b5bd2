using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVDEFEN.Travel.Services.Data;

namespace EVDEFEN.Travel.Services.Import;

/// <summary>
/// Structured model of a <see cref="BrivoLio.ScheduledExport"/>'s <c>FiltersSnapshot</c> column:
/// <code>
/// {
///   "filters": { ... PriceOptimizerMonitorFilters ... },
///   "search":  "...",
///   "sort":    "...",
///   "desc":    true
/// }
/// </code>
/// </summary>
public sealed class ScheduledExportFilterSnapshot
{
    /// <summary>
    /// Each property has a default, so a snapshot created without Parse never holds nulls.
    /// </summary>
    public PriceOptimizerMonitorFilters Filters { get; init; } = new();

    public String Search { get; init; } = String.Empty;

    public String Sort { get; init; } = String.Empty;

    public Boolean Desc { get; init; }

    /// <summary>
    /// Reads the FiltersSnapshot JSON into typed values. Keys are matched regardless of case.
    /// Anything missing or null falls back to an empty filter set, empty search and sort strings,
    /// and false for desc.
    /// </summary>
    public static ScheduledExportFilterSnapshot Parse(String filtersSnapshotJson)
    {
        // Null, empty or whitespace-only input returns all defaults without parsing.
        if (String.IsNullOrWhiteSpace(filtersSnapshotJson))
        {
            return new ScheduledExportFilterSnapshot();
        }

        // Malformed JSON, or a root that is not an object, throws here and is not caught.
        var root = JObject.Parse(filtersSnapshotJson);
        JToken? filtersToken = root.GetValue("filters", StringComparison.OrdinalIgnoreCase);
        PriceOptimizerMonitorFilters filters = filtersToken == null || filtersToken.Type == JTokenType.Null
            ? new PriceOptimizerMonitorFilters()
            : filtersToken.ToObject<PriceOptimizerMonitorFilters>()
              ?? new PriceOptimizerMonitorFilters();

        // The explicit casts throw if a key holds a value that cannot convert, such as an object
        // stored under search.
        return new ScheduledExportFilterSnapshot
        {
            Filters = filters,
            Search = (String?)root.GetValue("search", StringComparison.OrdinalIgnoreCase) ?? String.Empty,
            Sort = (String?)root.GetValue("sort", StringComparison.OrdinalIgnoreCase) ?? String.Empty,
            Desc = (Boolean?)root.GetValue("desc", StringComparison.OrdinalIgnoreCase) ?? false,
        };
    }
}
