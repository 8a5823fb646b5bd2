/*
 * Reports totalincrease amounts grouped by date and fields. Each call first stores the target
 * currency in the Currency property and then calls the inherited GetDateGroupedDataAsync with a
 * null aggregate. The query reads from a subquery over optimizationdata rather than the bare
 * table, so only the newest row per clientname, pnr and schemeid enters the result.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;

namespace EVDEFEN.Analysis.DataFabric.Optimization;

public class OptimizationAmountSource : GroupedCountsStatisticBase
{
    public OptimizationAmountSource(ClickHouseConnection connection) : base(connection)
    {
    }

    public Task<DateGroupedAmount[]> GetGroupedOptimizationAmountAsync(FilterBase[] filters,
        GroupFieldsEnum[] groupFields,
        TimeGrainEnum timeGrain,
        string targetCurrency,
        CancellationToken ct, string timezoneId = null)
    {
        // Currency is set before the base call and is kept on the instance, so each object carries
        // the currency of its most recent call.
        Currency = targetCurrency;

        return GetDateGroupedDataAsync<DateGroupedAmount>(filters, groupFields.Select(x =>
            YGroup<GroupFieldsEnum>.GetGroupForField(x)).ToArray(), timeGrain, timezoneId, ct, null);
    }

    public Task<DateGroupedAmount[]> GetGroupedOptimizationAmountAsync(FilterBase[] filters,
        IYGroup[] groupFields,
        TimeGrainEnum timeGrain,
        string targetCurrency,
        CancellationToken ct, string timezoneId = null)
    {
        Currency = targetCurrency;

        return GetDateGroupedDataAsync<DateGroupedAmount>(filters, groupFields, timeGrain, timezoneId, ct, null);
    }

    public override string DateFieldName => "date";

    public override string CountFieldName => "totalincrease";

    protected override string CurrencyFieldName => "currency";

    public override string Currency { get; protected set; }

    protected override string TableName => "{0}optimizationdata";

    /// <summary>
    /// This turns the base class's ordering flag off; what that does to the sort is decided in the
    /// base class.
    /// </summary>
    protected override bool PositiveOrder => false;

    /// <summary>
    /// The base class fills {0} and {1}. Sorting by date descending and then taking limit 1 by
    /// clientname, pnr and schemeid keeps one row per key. For example, rows for one pnr and scheme
    /// dated day 1 and day 3 leave only the day-3 row.
    /// </summary>
    protected override string From => "(\nselect *\nfrom {0}optimizationdata\n{1}\norder by date desc\nlimit 1 by clientname, pnr, schemeid\n)\n";
}
