/*
 * Exports a data type into a per-client ClickHouse table and removes duplicates afterwards. It
 * opens its own ClickHouse connection and makes sure the main table exists. Then it runs the base
 * class's transfer into that table and deduplicates it before returning the transfer result.
 */
using System.Threading.Tasks;
using ClickHouse.Ado;
using Npgsql;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BrivoLio;

namespace EVDEFEN.Analysis.DataExport.Exporters;

public abstract class ClickhouseDictionaryExporter<TDataType> : ClickhouseExporterBase<TDataType>
    where TDataType : OlapDataBase, new()
{
    protected ClickhouseDictionaryExporter(string clickhouseConnectionString)
        : base(clickhouseConnectionString) { }

    public override async Task<ExportResult> TransferDataAsync(DataContext context, NpgsqlConnection connSource,
        DateTime start, DateTime end, string clientName, CancellationToken ct)
    {
        using var connTarget = new ClickHouseConnection(ClickhouseConnectionString);

        var tableName = await ClickhouseTableManager.EnsureMainTableAsync<TDataType>(connTarget, clientName, ct).ConfigureAwait(false);
        // An empty or whitespace name means the table could not be ensured, so nothing is
        // transferred.
        if (string.IsNullOrWhiteSpace(tableName))
            return ExportResult.Problem("Can't create table for type " + typeof(TDataType).Name + " and client " +
                                        clientName);
        var ret = await TransferDataAsync<TDataType>(context, connSource, connTarget, tableName, start, end, clientName, ct).ConfigureAwait(false);
        // Deduplication runs whatever result the transfer returned. The name is rebuilt as client
        // plus lowercased type name, e.g. "demo" and class BookingsData without DataName give
        // "demo_bookingsdata".
        await EventExport.ClickhouseService.DeduplicateAsync(connTarget, OlapExportersHelper.GetTableName<TDataType>(clientName), ct).ConfigureAwait(false);
        return ret;
    }
}
