/*
 * Grants the database user from the read-only connection string read access to objects in the
 * public schema. The user name is taken from the connection string, quoted as an identifier, and
 * then used in three GRANT statements. If no name can be found, only a debug message is logged.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;
using Npgsql;

namespace BrivoLio.DbService.CustomScripts;

public class RefreshReadOnlyAccess : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "RefreshReadOnlyAccess";
    /// <summary>
    /// Year*10000 + Month*100 + Day gives an eight-digit YYYYMMDD number that changes once per UTC
    /// day.
    /// </summary>
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
    public override int Order => 1000;

    public override string Sql => null;
    public override bool RequireSuperUser => true;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        // A missing backend or an unset connection string gives null here, so nothing is granted.
        var userName = GetUsernameFromConnectionString(ObjectFabric.DefaultDbBackend?.ReadOnlyConnectionString);
        if (string.IsNullOrEmpty(userName))
        {
            Logger.Debug("Read-only user name is null or empty");
            return null;
        }

        await SetReadRightsForUserAsync(conn, userName, ct);
        return null;
    }

    private async Task SetReadRightsForUserAsync(DbConnection conn, string userName, CancellationToken ct)
    {
        // Double quotes inside the name are doubled, so the name is used as one quoted role
        // identifier.
        var role = "\"" + userName.Replace("\"", "\"\"") + "\"";
        // ON ALL covers only objects that exist when the command runs. Tables or functions created
        // later need a later run.
        var sql = $@"GRANT SELECT ON ALL TABLES IN SCHEMA public TO {role};
GRANT USAGE ON ALL SEQUENCES IN SCHEMA public TO {role};
GRANT EXECUTE ON ALL FUNCTIONS IN SCHEMA public TO {role};";

        await using var cmd = conn.Command(sql);
        await cmd.ExecuteNonQueryAsync(ct);
        Logger.Information("Read-only access refreshed for {UserName}", userName);
    }

    /// <summary>
    /// Returns null for an empty string or one that cannot be parsed, and logs the parse error.
    /// Otherwise it returns the Username part, which may itself be null.
    /// </summary>
    private string GetUsernameFromConnectionString(string connectionString)
    {
        if (string.IsNullOrEmpty(connectionString))
            return null;

        try
        {
            var builder = new NpgsqlConnectionStringBuilder(connectionString);
            return builder.Username;
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "Failed to parse connection string");
            return null;
        }
    }
}
