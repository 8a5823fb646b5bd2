/*
 * Data access for the ToNotify table in PostgreSQL, where each row holds one client name and email
 * pair with a source and an enabled flag. Each method uses a connection supplied by the caller and
 * runs one SQL command, with any values passed as parameters. UpdateAsync may first run GetAsync
 * to look up the id. Every method catches exceptions, logs them through the base class Logger and
 * reports failure as false, an empty array or null instead of throwing.
 */
using Microsoft.Extensions.Logging;
using Npgsql;
using System.Data.Common;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class ToNotifyTable : DbTableBase
{
    public ToNotifyTable(ILogger logger) : base(logger)
    {
    }

    public override string Name => "ToNotify";

    /// <summary>
    /// The unique index on ClientName and Email makes a second insert of the same exact pair fail,
    /// and AddAsync reports that as false.
    /// </summary>
    public override string CreateSql => @"create table ToNotify
(
    Id         bigserial not null
        constraint ToNotify_pk
            primary key,
    ClientName TEXT    not null,
    Email      TEXT    not null,
    Source     TEXT    not null,
	Enabled    boolean not null
);

create unique index ToNotify_ClientName_Email_uindex
    on ToNotify (ClientName, Email);";

    public async Task<bool> AddAsync(NpgsqlConnection conn, ToNotify item, CancellationToken ct)
    {
        try
        {
            // A positive Id is written as given. Otherwise the bigserial column assigns the id and
            // RETURNING writes it back into item.Id, or writes 0 if nothing came back.
            if (item.Id > 0)
            {
                await using var cmd = new NpgsqlCommand("INSERT INTO ToNotify " +
                    "(Id, ClientName, Email, Source, Enabled) " +
                    "VALUES (@id, @ClientName, @Email, @Source, @Enabled)", conn)
                    .Parameter("@id", item.Id)
                    .Parameter("@ClientName", item.ClientName)
                    .Parameter("@Email", item.EmailAddress)
                    .Parameter("@Source", item.Source)
                    .Parameter("@Enabled", item.Enabled);
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }
            else
            {
                await using var cmd = new NpgsqlCommand("INSERT INTO ToNotify " +
                    "(ClientName, Email, Source, Enabled) " +
                    "VALUES (@ClientName, @Email, @Source, @Enabled) RETURNING id;", conn)
                    .Parameter("@ClientName", item.ClientName)
                    .Parameter("@Email", item.EmailAddress)
                    .Parameter("@Source", item.Source)
                    .Parameter("@Enabled", item.Enabled);
                item.Id = (long?)await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false) ?? 0;
            }

            return true;
        }
        catch (Exception e)
        {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(AddAsync));
            return false;
        }
    }

    public async Task<bool> UpdateAsync(NpgsqlConnection conn, ToNotify item, CancellationToken ct)
    {
        // When the Id is not known, rows are looked up by client name without regard to case, and
        // the first row whose email matches ignoring case supplies the Id. If no row matches, the
        // Id stays as it was.
        if (item.Id <= 0)
        {
            var exist = (await GetAsync(conn, item.ClientName, ct).ConfigureAwait(false))
                .FirstOrDefault(x => string.Equals(x.EmailAddress, item.EmailAddress, 
                    StringComparison.OrdinalIgnoreCase));
            if (exist != null)
            {
                item.Id = exist.Id;
            }
        }

        try
        {
            await using var cmd = new NpgsqlCommand("UPDATE ToNotify " +
                "SET ClientName = @ClientName, Email = @Email, " +
                "Source = @Source, Enabled = @Enabled " +
                "WHERE Id = @Id", conn)
                .Parameter("@Id", item.Id)
                .Parameter("@ClientName", item.ClientName)
                .Parameter("@Email", item.EmailAddress)
                .Parameter("@Source", item.Source)
                .Parameter("@Enabled", item.Enabled);
            // Returns true only when exactly one row was changed, so an Id with no row gives
            // false.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        }
        catch (Exception e)
        {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(UpdateAsync));
            return false;
        }
    }

    public async Task<bool> DeleteAsync(NpgsqlConnection conn, long itemId, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand("DELETE FROM ToNotify " +
                "WHERE Id=@Id", conn).Parameter("@Id", itemId);
            // Returns false when no row had that id or when the command failed.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        }
        catch (Exception e)
        {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
            return false;
        }
    }

    public async Task<ToNotify[]> GetAsync(NpgsqlConnection conn,
        string? clientName = null, CancellationToken ct = default)
    {
        try
        {
            await using NpgsqlCommand cmd = conn.CreateCommand();
            // A null clientName returns every row. Otherwise both sides are upper-cased, so "abc"
            // matches "ABC" and "Abc".
            if (clientName == null)
            {
                cmd.CommandText = "SELECT Id, ClientName, Email, Source, Enabled " +
                    "FROM ToNotify";
            }
            else
            {
                cmd.CommandText = "SELECT Id, ClientName, Email, Source, Enabled " +
                    "FROM ToNotify WHERE UPPER(ClientName)=@ClientName";
                cmd.Parameter("@ClientName", clientName.ToUpperInvariant());
            }
            List<ToNotify> result = new();
            
            await using NpgsqlDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                result.Add(Read(reader));
            }
            // On failure, any rows already read are discarded and an empty array is returned, so
            // an error looks the same as no rows.
            return result.ToArray();
        }
        catch (Exception e)
        {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(GetAsync));
            return Array.Empty<ToNotify>();
        }
    }
    
    public async Task<ToNotify?> GetAsync(NpgsqlConnection conn, long id, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand("SELECT Id, ClientName, Email, Source, Enabled " +
                    "FROM ToNotify WHERE Id=@Id", conn).Parameter("@Id", id);
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            // Reads at most one row. Both no match and failure give null, and failures are logged
            // at Error rather than Critical.
            return await reader.ReadAsync(ct).ConfigureAwait(false) ? Read(reader) : null;
        }
        catch (Exception e)
        {
            Logger.LogError(e, "Table {Name}: Get", Name);
        }

        return null;
    }
    
    /// <summary>
    /// Relies on the column order Id, ClientName, Email, Source, Enabled that both SELECT
    /// statements share. None of these columns may be null, since the table defines them all as not
    /// null.
    /// </summary>
    private static ToNotify Read(DbDataReader reader)
    {
        return new ToNotify(
            reader.GetInt64(0), reader.GetString(1),
            reader.GetString(2), reader.GetString(3),
            reader.GetBoolean(4));
    }
}
