/*
 * Registers a PostgreSQL aggregate array_accum that concatenates its input arrays with array_cat,
 * starting from an empty array. It picks the argument type from the server's major version and
 * runs the statement directly on the given connection.
 */
using System.Data.Common;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class ArrayAccumAggregator: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
    public override string Name => "array_accum";
    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 100;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        string sql;
        // Only the text before the first dot is parsed, so "14.5" gives 14 and selects
        // anycompatiblearray, while a null or unparsable version falls back to anyarray.
        var parsed = int.TryParse(conn.ServerVersion?.Split('.')[0], out var serverVersion);
        if (parsed && serverVersion >= 14)
        {
            sql = "CREATE OR REPLACE AGGREGATE array_accum (anycompatiblearray)\n(\n    sfunc = array_cat,\n    stype = anycompatiblearray,\n    initcond = '{}'\n);";
        }
        else
            sql = "CREATE OR REPLACE AGGREGATE array_accum (anyarray)\n(\n    sfunc = array_cat,\n    stype = anyarray,\n    initcond = '{}'\n);";
            
        await using var cmd = conn.Command(sql);
        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);

        return default;
    }

    public override string Sql => null;
}
