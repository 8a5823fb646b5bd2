/*
 * Returns raw optimization rows page by page, with filters, paging and ordering passed to the
 * inherited GetDataSetAsync. OptimizationData resolves through the DataExport.DataTypes import,
 * not the widget class of the same name.
 */
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using EVDEFEN.Analysis.DataExport.DataTypes;

namespace EVDEFEN.Analysis.DataFabric.Optimization;

public class OptimizationsSource : DataSetBase
{
    public OptimizationsSource(ClickHouseConnection connection) : base(connection)
    {
    }

    /// <summary>
    /// By default this returns at most 1000 rows, starting at offset 0.
    /// </summary>
    public Task<OptimizationData[]> GetOptimizationsAsync(
        FilterBase[] filters,
        CancellationToken ct, string timezoneId = null,
        int? limit = 1000,
        int offset = 0,
        string[] orderBy = null
    ) =>
        GetDataSetAsync<OptimizationData>(filters, timezoneId, ct, limit, offset, orderBy);

    public override string DateFieldName => "date";

    protected override string TableName => "{0}optimizationdata";
}
