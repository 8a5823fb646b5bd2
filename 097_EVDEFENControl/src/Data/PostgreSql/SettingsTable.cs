/*
 * Stores named text settings in one PostgreSQL table keyed by setting name. Reads, upserts and
 * deletes each run on an open connection passed in by the caller. The table is created only during
 * the upgrade step to version 8. Every query method catches its own exceptions, logs them as
 * critical and reports failure through its return value instead of throwing.
 */
using System.Data.Common;
using Npgsql;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class SettingsTable(ILogger logger) : DbTableBase(logger)
{
    public override string Name => "Settings";

    public override string CreateSql => @"create table Settings
(
    Id    TEXT not null constraint Settings_pk primary key,
    Saved timestamp with time zone,
    Value TEXT
);";

    public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
    {
        // Any other target version leaves the table alone and still reports success, so only the
        // step to 8 can fail here.
        if (8 == toVersion)
        {
            // added in version 8
            if (!await CreateAsync(conn, ct).ConfigureAwait(false))
                return false;
        }

        return true;
    }

    public async Task<string?> GetSettingAsync(NpgsqlConnection conn, string settingName, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand(
                    """
                    select Value 
                    from Settings
                    where Id=@Id
                    """, conn)
                .Parameter("@id", settingName);
            await using var dr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            // Null comes back in three different cases: no row with that name, a row whose Value
            // is NULL, or a logged exception, so callers cannot tell them apart.
            if (await dr.ReadAsync(ct).ConfigureAwait(false))
                return dr.IsDBNull(0) ? null : dr.GetString(0);
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetSettingAsync));
        }

        return null;
    }

    public async Task<bool> SetSettingAsync(NpgsqlConnection conn, string settingName, string? value, CancellationToken ct)
    {
        try
        {
            // The insert updates the existing row when the name is already present, so
            // exactly one row is written either way.
            await using var cmd = (NpgsqlCommand)new NpgsqlCommand("""
                INSERT INTO Settings (Id, Value) VALUES (@id, @value)
                ON CONFLICT (Id) DO UPDATE SET Value = EXCLUDED.Value;
                """, conn)
                .Parameter("@id", settingName)
                .Parameter("@value", value);
            // Any other row count, or an exception, yields false.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: SetSetting", Name);
        }
        return false;
    }

    public async Task<bool> DeleteAsync(NpgsqlConnection conn, string settingName, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand(
                    """
                    delete from Settings 
                        where Id=@id
                    """, conn)
                .Parameter("@id", settingName);
            // Id is the primary key, so at most one row is removed; false means the name was
            // absent or the delete failed.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) > 0;
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
        }

        return false;
    }
}
