/*
 * Moves rows of one OLAP record type from PostgreSQL into ClickHouse, one client at a time. The
 * public TransferDataAsync opens its own ClickHouse connection and ensures the client's table
 * exists. It cuts the date range into portions of PortionHours and hands each to the static
 * TransferDataAsync, which streams the rows out with COPY, parses them and bulk-inserts them. The
 * table is deduplicated after the last portion. A lazily created connection kept by the instance
 * serves GetLastDataDateAsync and is released by DisposeAsync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using MoreLinq;
using Npgsql;
using Serilog;
using EVDEFEN.Analysis.DataExport.DataTypes;
using EVDEFEN.Analysis.DataExport.EventExport;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>
/// TDataType needs a parameterless constructor because its SQL texts come from instance methods, so
/// throwaway instances are created only to ask for them.
/// </summary>
public abstract class ClickhouseExporterBase<TDataType> : ExporterBase, IAsyncDisposable where TDataType : OlapDataBase, new() {
    /// <summary>
    /// Static on the open generic type, so every closed ClickhouseExporterBase&lt;T&gt; shares one
    /// logger context.
    /// </summary>
    private static ILogger _logger = Log.ForContext(typeof(ClickhouseExporterBase<>));
    private readonly object _clickHouseConnectionLock = new object();
    /// <summary>
    /// Stays null until GetClickhouseConnection first runs, and DisposeAsync disposes it only if it
    /// was created.
    /// </summary>
    private ClickHouseConnection? _clickHouseConnection = null!;

    protected ClickhouseExporterBase(string clickhouseConnectionString) {
        ClickhouseConnectionString = clickhouseConnectionString;
    }

    public string ClickhouseConnectionString { get; }

    /// <summary>
    /// Double-checked locking creates at most one connection per instance even under concurrent
    /// calls. The connection is not opened here, so callers must open it themselves.
    /// </summary>
    protected ClickHouseConnection GetClickhouseConnection() {
        if (_clickHouseConnection is null) {
            lock (_clickHouseConnectionLock) {
                if (_clickHouseConnection is null) {
                    _clickHouseConnection = new ClickHouseConnection(ClickhouseConnectionString);
                }
            }
        }

        return _clickHouseConnection;
    }


    public override string GetExportSelectSql(DateTime start, DateTime end) {
        var tmpData = new TDataType();
        return tmpData.GetExportSql(start, end);
    }

    /// <summary>
    /// The whole range is loaded into one list before a single insert, so memory grows with the row
    /// count of the portion. Either connection is opened only if it isn't open yet.
    /// </summary>
    public static async Task<ExportResult> TransferDataAsync<T>(DataContext context, NpgsqlConnection connSource, ClickHouseConnection connTarget, string tableName, DateTime start, DateTime end, string clientName, CancellationToken ct) where T : OlapDataBase, new() {
        context.Watchdog?.Alive();

        if (connSource.State != ConnectionState.Open)
            await connSource.OpenAsync(ct).ConfigureAwait(false);
        if (connTarget.State != ConnectionState.Open)
            await connTarget.OpenAsync(ct).ConfigureAwait(false);

        // Клиент для заполнения полей объектов
        var tmpData = new T();
        // The client name is set before GetExportSql is called, so the instance already holds it
        // when it builds the SQL.
        tmpData.SetClientName(clientName);


        // Each row arrives as one text line with '|' between fields and '<null>' for nulls, and
        // ParseLine receives it in that form.
        var exportSql = "COPY (" + tmpData.GetExportSql(start, end) + " ) TO STDOUT (FORMAT TEXT, DELIMITER '|', NULL '<null>')";
        var fields = OlapExportersHelper.GetFieldsFromType<T>();

        using var reader = await connSource.BeginTextExportAsync(exportSql, ct).ConfigureAwait(false);
        // Columns are listed in the order GetFieldsFromType gives, lowercased to match the
        // lowercased table name; @bulk is bound to the record list below.
        await using var importCmd = connTarget.CreateCommand($"INSERT INTO {tableName.ToLower()} ({String.Join(", ", fields.Select(x => x.ToLower()))}) VALUES @bulk");
        var data = new List<T>();
        string? line;
        while ((line = await reader.ReadLineAsync(ct).ConfigureAwait(false)) != null) {
            // Fires before the first line is kept and again each time the kept count reaches a
            // multiple of 100000. Lines that ParseLine rejects don't grow the count.
            if (data.Count % 100000 == 0) {
                context.Watchdog?.Alive();
                await Task.Delay(100, ct).ConfigureAwait(false);
            }

            // Every record carries the client name; a line ParseLine rejects is dropped without
            // error.
            var x = new T { ClientName = clientName };
            if (x.ParseLine(line))
                data.Add(x);
        }

        _logger.Debug("Loaded from DB {Count} records", data.Count);
        context.Watchdog?.Alive();

        // An empty portion skips the insert but still returns Ok.
        if (data.Count > 0) {
            importCmd.Parameters.Add(new ClickHouseParameter
                {ParameterName = "bulk", Value = data});
            await importCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            // Dropping the list and forcing a collection frees this portion's records before the
            // caller moves on to the next portion.
            data = null;
            GC.Collect();
        }

        _logger.Debug("Export OK for {Start} - {End}", start, end);
        return ExportResult.Ok();
    }

    public override async Task<DateTime?> GetLastDataDateAsync(string clientName, CancellationToken ct) {
        var conn = GetClickhouseConnection();
        // Opens the lazily created connection, so the EnsureMainTableAsync call and the query
        // below work on an open connection.
        if (_clickHouseConnection.State != ConnectionState.Open)
            await _clickHouseConnection.OpenAsync(ct).ConfigureAwait(false);

        var tableName = await ClickhouseTableManager.EnsureMainTableAsync<TDataType>(_clickHouseConnection, clientName, ct).ConfigureAwait(false);

        var tmp = new TDataType();
        var sql = tmp.GetLastDataDateSql(clientName);
        // A type that returns no SQL for the last date gets null, the same as having no data.
        if (string.IsNullOrWhiteSpace(sql))
            return null;
        await using var cmd = conn.CreateCommand(sql);
        try {
            var result = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
            if (result is null)
                return null;
            var res = Convert.ToDateTime(result);
            // A date more than 400 days before now counts as no data. For example, a last row 500
            // days old gives null.
            if ((DateTime.UtcNow - res).TotalDays > 400)
                return null;
            return res;
        } catch (Exception ex) {
            Log.ForContext<ClickhouseExporterBase<TDataType>>().Warning(ex, "Clickhouse GetLastDataDateAsync exception");
        }

        return null;
    }

    /// <summary>
    /// Maximum span, in hours, of one transfer call; derived exporters can override it.
    /// </summary>
    public virtual int PortionHours => 24;

    public override async Task<ExportResult> TransferDataAsync(DataContext context, NpgsqlConnection connSource, DateTime start, DateTime end, string clientName, CancellationToken ct) {
        var dur = end - start;
        // A fresh connection for each call, disposed when the method ends and kept apart from the
        // lazily created one.
        await using var connTarget = new ClickHouseConnection(ClickhouseConnectionString);
        var tableName = await ClickhouseTableManager.EnsureMainTableAsync<TDataType>(connTarget, clientName, ct).ConfigureAwait(false);
        // With no table name nothing is transferred, and the result is a Problem.
        if (string.IsNullOrWhiteSpace(tableName)) {
            return ExportResult.Problem($"Can't create table for type {typeof(TDataType).Name} and client {clientName}");
        }

        var ret = ExportResult.Ok();
        // A range of at most PortionHours goes through one call. Otherwise, for a 50-hour range
        // with 24-hour portions, i is 0, 24, 48, giving windows starting at start+0h, +24h and
        // +48h, each 24 hours long.
        if (dur.TotalHours <= PortionHours) {
            ret.Append(await TransferDataAsync<TDataType>(context, connSource, connTarget, tableName, start, end, clientName, ct).ConfigureAwait(false));
        } else for (var i = 0; i < Convert.ToInt32(dur.TotalHours); i += PortionHours) {
            ret.Append(await TransferDataAsync<TDataType>(context, connSource, connTarget, tableName, start.AddHours(i), start.AddHours(i + PortionHours), clientName, ct).ConfigureAwait(false));
        }

        // Runs once after all portions, on the table name that GetTableName derives for this
        // client.
        await ClickhouseService.DeduplicateAsync(connTarget, OlapExportersHelper.GetTableName<TDataType>(clientName), ct).ConfigureAwait(false);
        return ret;
    }


    /// <summary>
    /// Builds CREATE TABLE text from the type's OlapDataBindAttribute properties. It returns the
    /// table name, or null if either statement fails.
    /// </summary>
    public static async Task<string> CheckTargetTableExistence_OLD<TOlapDataType>(ClickHouseConnection chConn, string clientName, CancellationToken ct) where TOlapDataType : OlapDataBase, new() {

        var dataType = typeof(TOlapDataType);
        var clBindAttr = OlapExportersHelper.GetClickhouseBindAttribute<TOlapDataType>();

        var typeName = OlapExportersHelper.GetTypeName<TOlapDataType>();
        var tableName = OlapExportersHelper.GetTableName<TOlapDataType>(clientName);

        var sb = new StringBuilder("CREATE TABLE IF NOT EXISTS ");
        sb.AppendLine(tableName.ToLower()).Append('(');
        var props = dataType.GetProperties();
        var keyColumns = new List<string>();
        var isAnyProps = false;
        // Properties are sorted by OrderNo, with unattributed ones placed last (int.MaxValue) and
        // then skipped.
        foreach (var p in props.OrderBy(p => p.GetCustomAttribute<OlapDataBindAttribute>()?.OrderNo ?? int.MaxValue)) {
            var bindAttr = p.GetCustomAttribute<OlapDataBindAttribute>();
            if (bindAttr == null) continue;

            // The attribute's Name overrides the property name; either way the column name is
            // lowercased.
            var fieldName = (bindAttr.Name ?? p.Name).ToLower();

            if (isAnyProps)
                sb.AppendLine(",");

            if (bindAttr.IsKey)
                keyColumns.Add(fieldName);

            sb.Append(fieldName).Append(" ");

            string? colType;
            switch (bindAttr.SyncDbType) {
                case NpgsqlTypes.NpgsqlDbType.Array:
                    colType = $"Array({bindAttr.ArrayType})";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Bigint:
                    colType = "Int64";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Boolean:
                    colType = "Bool";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Char:
                    // A positive Length gives FixedString(Length), a null Length gives String, and
                    // zero or a negative value throws.
                    if (bindAttr.Length > 0)
                        colType =
                            $"FixedString({bindAttr.Length})";
                    else
                        colType = bindAttr.Length is null ? "String" : throw new SwitchExpressionException(bindAttr.SyncDbType);
                    break;
                case NpgsqlTypes.NpgsqlDbType.Date:
                    colType = "Date";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Double:
                    colType = "Float64";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Integer:
                    colType = bindAttr.Unsigned
                        ? "UInt32"
                        : "Int32";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Numeric:
                    // Length serves as the scale, defaulting to 3, so a missing Length gives
                    // Decimal64(3).
                    colType = $"Decimal64({bindAttr.Length ?? 3})";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Interval:
                    colType = "Float64";
                    break;
                case NpgsqlTypes.NpgsqlDbType.TimestampTz:
                    colType = "DateTime('UTC')";
                    break;
                case NpgsqlTypes.NpgsqlDbType.Varchar:
                    // For Varchar the CLR type decides: a string follows the same Length rules as
                    // Char, a string[] is stored as a plain String, and anything else throws.
                    switch (p.PropertyType) {
                        case { } c when c == typeof(string):
                            colType = bindAttr.Length > 0 ? $"FixedString({bindAttr.Length})" : bindAttr.Length is null ? "String" : throw new SwitchExpressionException(p.PropertyType);
                            break;
                        case { } c when c == typeof(string[]):
                            colType = "String";
                            break;
                        default:
                            throw new SwitchExpressionException(p.PropertyType);
                    }

                    break;
                case NpgsqlTypes.NpgsqlDbType.Uuid:
                    colType = "UUID";
                    break;
                default:
                    throw new SwitchExpressionException(bindAttr.SyncDbType);
            }

            // Key and array columns stay non-nullable; all others are wrapped, so a non-key
            // unsigned Integer becomes Nullable(UInt32).
            if (bindAttr.IsKey || bindAttr.SyncDbType == NpgsqlTypes.NpgsqlDbType.Array)
                sb.Append(colType);
            else
                sb.Append($"Nullable({colType})");

            isAnyProps = true;
        }

        sb.AppendLine(")");


        // The engine comes from the type's ClickHouse bind attribute, falling back to MergeTree().
        sb.AppendLine("ENGINE = ").AppendLine(clBindAttr?.Engine ?? "MergeTree()");

        // Key columns form the primary key in the order they were sorted above; with no keys, no
        // PRIMARY KEY clause is written.
        if (keyColumns.Count > 0) {
            sb.AppendLine($"PRIMARY KEY({string.Join(",", keyColumns)})");
        }

        try {
            await using var chCmd = chConn.CreateCommand(sb.ToString());
            await chCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        } catch (Exception ex) {
            // Failures break into an attached debugger only; otherwise they return null with
            // nothing logged.
            if (Debugger.IsAttached) Debugger.Break();

            return null;
        }

        try {
            // Creates a Merge-engine table named after the type that reads every table in the
            // current database matching '\w+_<type>', which gives one combined view over all
            // clients' tables.
            await using var chLogCmd = chConn.CreateCommand(@$"
CREATE TABLE IF NOT EXISTS {typeName.ToLower()} ENGINE=Merge(currentDatabase(), '\w+_{typeName.ToLower()}')");
            await chLogCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        } catch (Exception ex) {
            if (Debugger.IsAttached) Debugger.Break();
            return null;
        }

        return tableName;
    }

    /// <summary>
    /// Disposes only the lazily created connection; connections made by TransferDataAsync are
    /// disposed inside that method.
    /// </summary>
    public async ValueTask DisposeAsync() {
        if (_clickHouseConnection is not null)
            await _clickHouseConnection.DisposeAsync();
    }
}
