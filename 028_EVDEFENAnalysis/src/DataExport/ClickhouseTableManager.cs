/*
 * Keeps ClickHouse tables in step with the properties of an OLAP data type that carry
 * OlapDataBindAttribute. EnsureMainTableAsync checks whether the table exists and hands a missing
 * one to CreateTableAsync. Otherwise it compares DESCRIBE output with the type's properties and
 * adds absent columns with ALTER TABLE, also to the buffer table when that exists. Both paths use
 * GetColType to turn each property's Npgsql type into a ClickHouse column type, and both maintain
 * a Merge table named after the type. Failed SQL is logged and reported as a null result rather
 * than thrown.
 */
using System.Diagnostics;
using System.Reflection;
using System.Text;
using ClickHouse.Ado;
using MoreLinq;
using Npgsql;
using NpgsqlTypes;
using Serilog;
using EVDEFEN.Analysis.DataExport.DataTypes;

namespace EVDEFEN.Analysis.DataExport;

public static class ClickhouseTableManager
{
    private static readonly ILogger Logger = Log.ForContext(typeof(ClickhouseTableManager));

    /// <summary>
    /// Returns the table name when the table already matched, was created or was extended, and null
    /// when any SQL step failed; columns added before a failing ALTER stay in place.
    /// </summary>
    public static async Task<string?> EnsureMainTableAsync<TOlapDataType>(
        ClickHouseConnection chConn,
        string? clientName,
        CancellationToken ct)
        where TOlapDataType : OlapDataBase, new()
    {
        // The connection is opened only when not already open, so callers may pass either state.
        if (chConn.State != System.Data.ConnectionState.Open)
            await chConn.OpenAsync(ct).ConfigureAwait(false);

        var type = typeof(TOlapDataType);
        var typeName = OlapExportersHelper.GetTypeName<TOlapDataType>();
        var tableName = OlapExportersHelper.GetTableName<TOlapDataType>(clientName);
        var bufTable = OlapExportersHelper.GetBufTableName<TOlapDataType>(clientName);

        // A property without the attribute sorts as OrderNo 0; this order later decides where
        // missing columns are inserted.
        var allProps = type.GetProperties()
            .OrderBy(p =>
            {
                var attr = p.GetCustomAttribute<OlapDataBindAttribute>();
                return attr?.OrderNo ?? 0;
            })
            .ToList();

        // Starts as every lowercase column name the type implies, in OrderNo order; DESCRIBE then
        // removes the existing ones, leaving the missing columns in that same order, compared
        // case-insensitively by lowercasing both sides.
        var notExistProps = allProps.Select(p => p.GetCustomAttribute<OlapDataBindAttribute>()?.Name ?? p.Name).ToList().ConvertAll(x => x.ToLower());

        // EXISTS check for the destination table — create it if missing
        bool mainTableExists;
        try
        {
            await using var cmd = chConn.CreateCommand($"EXISTS TABLE {tableName}");
            mainTableExists = Convert.ToBoolean(await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false));
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "EnsureMainTableAsync: EXISTS check failed for {Table}", tableName);
            if (Debugger.IsAttached) Debugger.Break();
            return null;
        }

        if(!mainTableExists)
        {
            return await CreateTableAsync<TOlapDataType>(chConn, clientName, ct).ConfigureAwait(false);
        }

        // Get existing columns via DESCRIBE
        try
        {
            await using var cmd = chConn.CreateCommand($"DESCRIBE TABLE {tableName}");
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            // Rows are read only when NextResultAsync reports a result; if it returns false, no
            // name is removed and every property counts as missing.
            if (await reader.NextResultAsync(ct).ConfigureAwait(false))
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    var colName = reader["name"] as string;
                    if (colName != null) 
                        notExistProps.Remove(colName.ToLower());
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "EnsureMainTableAsync: DESCRIBE failed for {Table}", tableName);
            if (Debugger.IsAttached) Debugger.Break();
            return null;
        }

        // ADD missing columns
        if(notExistProps.Count== 0)
        {
            // Nothing is missing, so neither the tables nor the Merge table are touched.
            return tableName;
        }

        // These are the properties whose columns already exist, still in OrderNo order; the last
        // of them gives the default insertion point.
        var actualProps = allProps.Where(x => notExistProps.All(y => y != (x.GetCustomAttribute<OlapDataBindAttribute>()?.Name ?? x.Name).ToLower())).ToList();
        var clientname_prop_name = (actualProps.LastOrDefault()?.GetCustomAttribute<OlapDataBindAttribute>()?.Name ?? actualProps.LastOrDefault()?.Name)?.ToLower();

        // EXISTS check for the buffer table
        bool bufTableExists;
        try
        {
            await using var cmd = chConn.CreateCommand($"EXISTS TABLE {bufTable}");
            bufTableExists = Convert.ToBoolean(await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false));
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "EnsureMainTableAsync: EXISTS check failed for buffer {Table}", bufTable);
            if (Debugger.IsAttached) Debugger.Break();
            return null;
        }

        // Because notExistProps keeps OrderNo order, a missing column that precedes another
        // missing one is added first and can serve as its AFTER target. Example: properties a, b,
        // c with a table holding a and c leaves b missing at index 1, so it is added AFTER a.
        foreach (var notExistPropName in notExistProps)
        {
            var prop = allProps.FirstOrDefault(x =>(x.GetCustomAttribute<OlapDataBindAttribute>()?.Name ?? x.Name).ToLower()==notExistPropName);
            if (prop == null) continue;
            var attr = prop.GetCustomAttribute<OlapDataBindAttribute>();
            var idx = allProps.IndexOf(prop);
            // This default applies only to the property at index 0: it goes after the last
            // existing column, or after "clientname" when no property maps to an existing column.
            var afterCol = clientname_prop_name??"clientname";
            if (idx > 0)
            {
                var prevProp = allProps[idx - 1];
                var prevAttr = prevProp.GetCustomAttribute<OlapDataBindAttribute>();
                afterCol = (prevAttr?.Name ?? prevProp.Name).ToLower()?? "clientname";
            }

            var colType = GetColType(prop);
            // Properties without the attribute yield no type and are skipped, so they never cause
            // an ALTER even though they stay in the missing list.
            if (colType == null) continue;
            // Same nullability rule as CreateTableAsync: key and array columns stay non-nullable,
            // and every other column is wrapped in Nullable.
            if (attr?.IsKey != true && !(attr?.SyncDbType == NpgsqlDbType.Array))
                colType = $"Nullable({colType})";

            try
            {
                await using var cmd = chConn.CreateCommand(
                    $"ALTER TABLE {tableName} ADD COLUMN {notExistPropName} {colType} AFTER {afterCol};");
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                // The buffer table gets the identical column at the same position, so its layout
                // keeps matching the main table.
                if (bufTableExists)
                {
                    await using var cmd2 = chConn.CreateCommand(
                $"ALTER TABLE {bufTable} ADD COLUMN {notExistPropName} {colType} AFTER {afterCol};");
                    await cmd2.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "EnsureMainTableAsync: ALTER ADD COLUMN {Col} failed for {Table}", notExistPropName, tableName);
                if (Debugger.IsAttached) Debugger.Break();
                return null;
            }
        }

        // Refresh unified Merge table (idempotent)
        try
        {
            // The Merge table is created without a column list, so dropping and recreating it lets
            // its columns be taken from the tables as they now are. This runs whenever the missing
            // list was non-empty, including when only unattributed properties were listed and
            // skipped.
            await using var cmd = chConn.CreateCommand($"DROP TABLE IF EXISTS {typeName.ToLower()}");
            
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);

            // The pattern '\w+_name$' selects every table in the current database whose name ends
            // with an underscore followed by the lowercased type name.
            await using var cmd2 = chConn.CreateCommand(
            $"CREATE TABLE IF NOT EXISTS {typeName.ToLower()} ENGINE=Merge(currentDatabase(), '\\w+_{typeName.ToLower()}$')");
            await cmd2.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "EnsureMainTableAsync: unified Merge table refresh failed for {Type}", typeName);
            if (Debugger.IsAttached) Debugger.Break();
            return null;
        }

        return tableName;
    }

    /// <summary>CREATE a new table for the given type using inline Column declarations.</summary>
    private static async Task<string?> CreateTableAsync<TOlapDataType>(
        ClickHouseConnection chConn,
        string? clientName,
        CancellationToken ct)
    {
        var type = typeof(TOlapDataType);
        var clickhouseAttr = OlapExportersHelper.GetClickhouseBindAttribute<TOlapDataType>();
        var typeName = OlapExportersHelper.GetTypeName<TOlapDataType>();
        var tableName = OlapExportersHelper.GetTableName<TOlapDataType>(clientName);

        // Build column definitions with pk list
        var pkList = new List<string>();
        // Despite its name, first turns true once a column has been written and then triggers the
        // comma before each later column.
        bool first = false;
        var sb = new StringBuilder($"CREATE TABLE IF NOT EXISTS ");
        sb.AppendLine(tableName.ToLower()).Append('(');
        var allProps = type.GetProperties();
        // Unattributed properties sort last with int.MaxValue and are skipped in the loop, so only
        // attributed properties become columns.
        foreach (var p in allProps.OrderBy(p =>
        {
            var attr = p.GetCustomAttribute<OlapDataBindAttribute>();
            return attr?.OrderNo ?? int.MaxValue;
        }))
        {
            var propAttr = p.GetCustomAttribute<OlapDataBindAttribute>();
            var fieldName = propAttr?.Name ?? p.Name;
            fieldName = fieldName?.ToLower();
            if (propAttr == null || fieldName == null) continue;
            if (first) sb.AppendLine(",");

            // Key columns are collected in OrderNo order and become both ORDER BY and PRIMARY KEY.
            if (propAttr.IsKey) pkList.Add(fieldName);
            sb.Append(fieldName).Append(' ');

            var colType = GetColType(p);
            // Unlike the ALTER path, an unmappable property aborts creation with an exception that
            // reaches the caller instead of a null result.
            if (colType == null) throw new ApplicationException($"Unknown type for property {p.Name} of type {type.Name}");

            if (propAttr.IsKey || propAttr.SyncDbType == NpgsqlDbType.Array)
                sb.Append(colType);
            else
                sb.Append($"Nullable({colType})");
            first = true;
        }

        sb.AppendLine(")");
        // Example for a key id (Uuid) and a name (Varchar, no length) with no engine given: lines
        // "CREATE TABLE IF NOT EXISTS t", "(id UUID,", "name Nullable(String))", "ENGINE = ",
        // "ReplacingMergeTree()", "ORDER BY(id)", "PRIMARY KEY(id)".
        sb.AppendLine($"ENGINE = ").AppendLine(clickhouseAttr?.Engine ?? "ReplacingMergeTree()");
        // With no key property, the statement ends after the engine clause.
        if (pkList.Count > 0)
        {
            sb.AppendLine($"ORDER BY({string.Join(",", pkList)})");
            sb.AppendLine($"PRIMARY KEY({string.Join(",", pkList)})");
        }


        try
        {
            await using (var cmd = chConn.CreateCommand(sb.ToString()))
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "CreateTableAsync: CREATE failed for {Table}", tableName);
            if (Debugger.IsAttached) Debugger.Break();
            return null;
        }

        // Unified Merge table creation
        try
        {
            // Here an existing Merge table is kept as is; only a missing one is created.
            await using var cmdDrop = chConn.CreateCommand($"CREATE TABLE IF NOT EXISTS {typeName.ToLower()} ENGINE=Merge(currentDatabase(), '\\w+_{typeName.ToLower()}$')");
            await cmdDrop.ExecuteNonQueryAsync(ct).ConfigureAwait(false);


        }
        catch (Exception ex)
        {
            Logger.Error(ex, "CreateTableAsync: unified Merge table creation failed for {Type}", typeName);
            if (Debugger.IsAttached) Debugger.Break();
            return null;
        }

        return tableName;
    }

    /// <summary>
    /// Map PostgreSQL type (from OlapDataBindAttribute) to ClickHouse type string.
    /// </summary>
    private static string? GetColType(PropertyInfo propInfo)
    {
        // Returns null only when the property has no attribute; nullability is decided by the
        // callers, not here.
        var bind = propInfo.GetCustomAttribute<OlapDataBindAttribute>();
        if (bind == null) return null;

        var cs = bind.SyncDbType;
        // There is no discard arm, so an unlisted SyncDbType, a Varchar property of another CLR
        // type, or a length matching no guard (such as 0) throws SwitchExpressionException instead
        // of returning null. Numeric uses Length as the decimal scale: null gives Decimal64(3) and
        // 5 gives Decimal64(5).
        return cs switch
        {
            NpgsqlDbType.Varchar => propInfo.PropertyType switch
            {
                Type t when t == typeof(string) && bind.Length > 0 => $"FixedString({bind.Length})",
                Type t when t == typeof(string) && bind.Length is null => "String",
                Type t when t == typeof(string[]) => "String",
            },
            NpgsqlDbType.Uuid => "UUID",
            NpgsqlDbType.TimestampTz => "DateTime('UTC')",
            NpgsqlDbType.Interval => "Float64",
            NpgsqlDbType.Double => "Float64",
            NpgsqlDbType.Date => "Date",
            NpgsqlDbType.Bigint => "Int64",
            NpgsqlDbType.Boolean => "Bool",
            NpgsqlDbType.Integer => bind.Unsigned ? "UInt32" : "Int32",
            NpgsqlDbType.Numeric => $"Decimal64({bind.Length ?? 3})",
            NpgsqlDbType.Char when bind.Length > 0 => $"FixedString({bind.Length})",
            NpgsqlDbType.Char when bind.Length is null => "String",
            NpgsqlDbType.Array => $"Array({bind.ArrayType})",
        };
    }
}
