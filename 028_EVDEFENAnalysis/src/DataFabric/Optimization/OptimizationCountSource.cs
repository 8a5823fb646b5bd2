/*
 * Produces date-grouped values over the pnr column of optimizationdata, using a null aggregate.
 * The enum overload wraps each field in a YGroup with no top count, and the IYGroup overload
 * passes its groups through unchanged.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;

namespace EVDEFEN.Analysis.DataFabric.Optimization;

public class OptimizationCountSource : GroupedCountsStatisticBase
{
    public OptimizationCountSource(ClickHouseConnection connection) : base(connection)
    {
    }

    public Task<DateGroupedCount[]> GetGroupedOptimizationCountAsync(FilterBase[] filters,
        GroupFieldsEnum[] groupFields,
        TimeGrainEnum timeGrain,
        CancellationToken ct, string timezoneId = null) =>
        GetDateGroupedDataAsync<DateGroupedCount>(filters, groupFields.Select(x =>
            YGroup<GroupFieldsEnum>.GetGroupForField(x)).ToArray(), timeGrain, timezoneId, ct, null);

    public Task<DateGroupedCount[]> GetGroupedOptimizationCountAsync(FilterBase[] filters,
        IYGroup[] groupFields,
        TimeGrainEnum timeGrain,
        CancellationToken ct, string timezoneId = null) =>
        GetDateGroupedDataAsync<DateGroupedCount>(filters, groupFields, timeGrain, timezoneId, ct, null);

    public override string DateFieldName => "date";

    /// <summary>
    /// There is no From override here, so the newest-row-per-key subquery used by
    /// OptimizationAmountSource does not apply to these figures.
    /// </summary>
    public override string CountFieldName => "pnr";

    protected override string TableName => "{0}optimizationdata";
}
