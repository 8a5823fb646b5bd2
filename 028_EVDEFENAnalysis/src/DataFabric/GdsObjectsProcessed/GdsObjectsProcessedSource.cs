/*
 * Produces processed-object figures grouped by date and by the chosen fields. Both overloads end
 * in the inherited GetDateGroupedDataAsync and pass "sum" as the aggregate over the
 * processedobjectcount column. The enum overload first wraps each field in a YGroup with no top
 * count, so the two overloads differ only in how the grouping axes are given.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;

namespace EVDEFEN.Analysis.DataFabric.GdsObjectsProcessed;

public class GdsObjectsProcessedSource : GroupedCountsStatisticBase
{
    public GdsObjectsProcessedSource(ClickHouseConnection connection) : base(connection)
    {
    }

    /// <summary>
    /// Each enum value becomes a YGroup with a null TopCount, so no top-N cut is asked for any
    /// field passed this way.
    /// </summary>
    public Task<DateGroupedCount[]> GetGroupedOptimizationDataAsync(FilterBase[] filters,
        GroupFieldsEnum[] groupFields,
        TimeGrainEnum timeGrain,
        CancellationToken ct, string timezoneId = null) =>
        GetDateGroupedDataAsync<DateGroupedCount>(filters, groupFields.Select(x =>
            YGroup<GroupFieldsEnum>.GetGroupForField(x)).ToArray(), timeGrain, timezoneId, ct, "sum");

    public Task<DateGroupedCount[]> GetGroupedOptimizationDataAsync(FilterBase[] filters,
        IYGroup[] groupFields,
        TimeGrainEnum timeGrain,
        CancellationToken ct, string timezoneId = null) =>
        GetDateGroupedDataAsync<DateGroupedCount>(filters, groupFields, timeGrain, timezoneId, ct, "sum");

    public override string DateFieldName => "date";

    /// <summary>
    /// This column already holds a count per row, which is why the overloads add the rows up with
    /// "sum" instead of passing null.
    /// </summary>
    public override string CountFieldName => "processedobjectcount";

    protected override string TableName => "{0}processedaggregated";
}
