/*
 * Stores and queries groups of client names in a PostgreSQL table, where each row holds a jsonb
 * array of client names plus test and enabled flags. The class extends DbTableBase, supplying the
 * table name and create statement, and on the upgrade to version 14 it drops and recreates the
 * table before deferring to the base upgrade. The read methods expand the group arrays and join
 * them against hosts and hostinfo to list grouped clients, the host ids to notify, or per-client
 * summaries. The write methods insert, update, delete or toggle rows. Each query and write method
 * uses a connection supplied by the caller and, on any exception, logs it and returns an empty
 * result or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Npgsql;
using EVDEFEN.Control.Data.OptimizationBoost;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class OptimizationBoostGroupTable(ILogger logger) 
    : DbTableBase(logger)
{
    /// <summary>
    /// Used as the table name in the critical log messages written by every catch block below.
    /// </summary>
    public override string Name => "OptimizationBoostGroup";
    
    /// <summary>
    /// id is generated always, so inserts must leave it out. The unique name means adding a group
    /// with an existing name fails the insert. clients may be null, and enabled defaults to false.
    /// </summary>
    public override string CreateSql => """
                                        create table optimizationboostgroup
                                        (
                                            id      integer generated always as identity
                                                constraint optimizationboostgroup_pk
                                                    primary key,
                                            name    text                  not null
                                                constraint optimizationboostgroup_uk_name
                                                    unique,
                                            istest  boolean               not null,
                                            clients jsonb,
                                            enabled boolean default false not null
                                        );
                                        """;

    public override async Task<bool> UpgradeAsync(
        NpgsqlConnection conn, 
        int toVersion, 
        CancellationToken ct)
    {
        // Only the step to version 14 recreates the table, so any existing group rows are lost on
        // that step. The drop result is ignored so that a missing table does not block creation,
        // but a failed create stops the upgrade before the base logic runs.
        if (toVersion == 14)
        {
            await TryDropAsync(conn, ct).ConfigureAwait(false);
            if (!await CreateAsync(conn, ct).ConfigureAwait(false)) return false;
        }

        // Every target version, including 14 after recreation, still goes through the base
        // upgrade.
        return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Get all members(hosts) of the optimization boost group
    /// </summary>
    /// <returns>Unique list of host's name</returns>
    public async Task<string[]> GetOptimizationBoostGroupMembersAsync(
        NpgsqlConnection conn, 
        CancellationToken ct)
    {
        try
        {
            Logger.LogTrace(nameof(GetOptimizationBoostGroupMembersAsync));
            
            // Only enabled groups with at least two clients count, and distinct collapses a client
            // that sits in several groups. Example: enabled groups ["a","b"] and ["b","c"] give a,
            // b, c, while an enabled group ["d"] adds nothing. A null clients value makes
            // jsonb_array_length null, so that row is skipped.
            const string sql = 
                """
                select distinct
                    jsonb_array_elements_text(clients) as client
                from
                    optimizationboostgroup
                where
                	enabled = true
                	and jsonb_array_length(clients) > 1;
                """;

            await using NpgsqlCommand cmd = new(
                sql, 
                conn);
            
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            List<string> ret = [];
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                ret.Add(reader.GetString(0));
            }

            return ret.ToArray();
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(GetOptimizationBoostGroupMembersAsync));
        }

        // Reached only after an exception, so callers cannot tell a failure from a table with no
        // qualifying groups.
        return [];
    }

    public async Task<IList<string>> GetIdsOfHostsToNotifyAsync(
        NpgsqlConnection conn, string clientName, CancellationToken ct)
    {
        try
        {
            Logger.LogTrace(nameof(GetIdsOfHostsToNotifyAsync));
            
            // The subquery picks enabled groups whose clients array contains clientName, since @>
            // with a jsonb string matches an array element. It collects their other clients and
            // joins hosts by client name, keeping enabled hosts. Example: for "a" with groups
            // ["a","b"], ["a","c"] and ["b","d"], the result is the ids of the enabled hosts of b
            // and c.
            const string sql = """
                               select
                                   id
                               from
                                   hosts inner join (select client
                                                     from (select distinct jsonb_array_elements_text(clients) as client
                                                           from optimizationboostgroup
                                                           where enabled = true
                                                             and clients @> to_jsonb(@clientName::text)) relatedclients
                                                     where client <> @clientName) frc on hosts.clientname = frc.client
                               where
                                   enabled = true;
                               """;

            // The ::text cast in the SQL makes to_jsonb produce a jsonb string, so the containment
            // test compares against array elements.
            await using var cmd = new NpgsqlCommand(sql, conn)
                .Parameter("@clientName", clientName);
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            
            // Each row's id is read as a string.
            List<string> ret = [];
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                ret.Add(reader.GetString(0));
            }

            return ret;
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(GetIdsOfHostsToNotifyAsync));
        }

        return [];
    }
    
    /// <summary>
    /// Get client summaries for all clients.
    /// </summary>
    /// <param name="conn">Postgree connection handle</param>
    /// <returns>List of all client summaries</returns>
    /// <param name="ct"></param>
    public async Task<IList<ClientSummary>> GetAllClientSummariesAsync(NpgsqlConnection conn, CancellationToken ct)
    {
        try
        {
            Logger.LogTrace(nameof(GetAllClientSummariesAsync));
            
            // One row per client name across all its hosts. A flag is true if any host has it,
            // enabled is true if any host is enabled, and istest is true only if every host is a
            // test host. Example: a client with one test host and one non-test host gets istest
            // false. Hosts without a hostinfo row drop out because of the inner join.
            const string sql = 
                """
                select
                    h.clientname,
                    BOOL_OR(hi.hasamadeus) as hasamadeus,
                    BOOL_OR(hi.hassabre) as hassabre,
                    BOOL_OR(hi.hasgalileo) as hasgalileo,
                    BOOL_OR(hi.hastelvonia) as hastelvonia,
                    BOOL_OR(hi.hastrava) as hastrava,
                	BOOL_OR(h.enabled) as enabled,
                	BOOL_AND(h.istesthost) as istest
                from
                    hosts h
                    inner join hostinfo hi on h.id = hi.hostid
                group by
                    h.clientname
                order by
                    h.clientname;
                """;

            await using NpgsqlCommand cmd = new(
                sql, 
                conn);

            var ret = new List<ClientSummary>();
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                // BOOL_OR yields null only when every host's value is null, which becomes a null
                // flag here; Enabled and IsTest are read without that check.
                ClientSummary s = new()
                {
                    Name        = reader.GetString(0),
                    HasAmadeus  = reader.IsDBNull(1) ? null : reader.GetBoolean(1),
                    HasSabre    = reader.IsDBNull(2) ? null : reader.GetBoolean(2),
                    HasGalileo  = reader.IsDBNull(3) ? null : reader.GetBoolean(3),
                    HasTelvonia  = reader.IsDBNull(4) ? null : reader.GetBoolean(4),
                    HasIxtarel    = reader.IsDBNull(5) ? null : reader.GetBoolean(5),
                    Enabled     = reader.GetBoolean(6),
                    IsTest      = reader.GetBoolean(7)
                };
                
                ret.Add(s);
            }

            return ret;
        }
        catch (OperationCanceledException)
        {
            Logger.LogTrace("Task was cancelled");
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(GetAllClientSummariesAsync));
        }

        return [];
    }
    
    /// <summary>
    /// Get all optimization boost groups with the summaries of their clients.
    /// </summary>
    /// <param name="conn">Postgree connection handle</param>
    /// <returns>List of all groups</returns>
    /// <param name="ct"></param>
    public async Task<IList<OptimizationBoostGroup>> GetAllAsync(NpgsqlConnection conn, CancellationToken ct)
    {
        try
        {
            // gcl turns each group's jsonb clients into a text array. clsum builds one JSON
            // summary object per client name with the same aggregates as
            // GetAllClientSummariesAsync. The left join attaches every summary whose name appears
            // in a group's array. FILTER drops the null row left by an unmatched join, and
            // COALESCE turns an empty aggregate into '[]'. As a result, groups whose clients have
            // no hosts still appear, with no summaries. Grouping by the group columns gives one
            // row per group, ordered by id.
            const string sql = 
                """
                select
                    g.id,
                    g.name,
                    g.istest,
                    g.enabled,
                    g.clients,
                    COALESCE(
                        json_agg(
                            clsum.clientsummary
                        ) FILTER (WHERE clsum.clientname IS NOT NULL), -- Filter out NULLs from the LEFT JOIN
                        '[]'::json
                    ) as clientsummaries
                from
                    OptimizationBoostGroup g
                    inner join (
                        -- groups with array of client names
                        select
                            g.Id as GroupId,
                             array(
                                 select jsonb_array_elements_text(g.clients::jsonb)
                            ) as clientsarray
                        from optimizationboostgroup g
                    ) gcl on gcl.GroupId = g.id
                    left join (
                        select
                            h.clientname,
                            json_build_object(
                                'name', h.clientname,
                                'hasamadeus', BOOL_OR(hi.hasamadeus),
                                'hassabre', BOOL_OR(hi.hassabre),
                                'hasgalileo', BOOL_OR(hi.hasgalileo),
                                'hastelvonia', BOOL_OR(hi.hastelvonia),
                                'hastrava', BOOL_OR(hi.hastrava),
                            	'enabled', BOOL_OR(h.enabled),
                            	'istest', BOOL_AND(h.istesthost)
                            ) as clientsummary
                        from
                            hosts h
                                inner join hostinfo hi on h.id = hi.hostid
                        group by
                            h.clientname
                        order by
                            h.clientname
                    ) clsum on clsum.clientname = any(gcl.clientsarray)
                group by
                    id, name, istest, enabled, clients
                order by
                    id;
                """;

            await using NpgsqlCommand cmd = new(
                sql, 
                conn);

            var ret = new List<OptimizationBoostGroup>();
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                // Both JSON columns are read as text and deserialized. A null column or a null
                // deserialization result becomes an empty list, so Clients and ClientSummaries are
                // never null here.
                OptimizationBoostGroup g = new()
                {
                    Id        = reader.GetInt32(0),
                    Name      = reader.GetString(1),
                    IsTest    = reader.GetBoolean(2),
                    Enabled   = reader.GetBoolean(3),
                    Clients   = reader.IsDBNull(4) ? [] : JsonHelper.JsonToObject<List<string>>(reader.GetString(4)) ?? [],
                    ClientSummaries = reader.IsDBNull(5) ? [] : JsonHelper.JsonToObject<List<ClientSummary>>(reader.GetString(5)) ?? []
                };
                
                ret.Add(g);
            }

            return ret;
        }
        catch (OperationCanceledException)
        {
            Logger.LogTrace("Task was cancelled");
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(GetAllAsync));
        }

        return [];
    }

    public async Task<bool> AddAsync(
        NpgsqlConnection conn, OptimizationBoostGroup group, CancellationToken ct)
    {
        try
        {
            // This throw happens inside the try, so a null group is logged as critical and returns
            // false rather than propagating.
            if (group == null) throw new ArgumentNullException(nameof(group));

            // id is not listed because the column is generated always.
            const string sql =
                """
                insert into optimizationboostgroup (name, istest, clients, enabled)
                values (@Name, @IsTest, @Clients, @Enabled);
                """;

            await using DbCommand cmd = new NpgsqlCommand(sql, conn)
                .Parameter("@Name", group.Name)
                .Parameter("@IsTest", group.IsTest)
                .Parameter("@Enabled", group.Enabled);
            // cmd is declared as DbCommand, so it is cast back to NpgsqlCommand to build the
            // Clients parameter with the jsonb type that the column expects.
            cmd.Parameters.Add(((NpgsqlCommand)cmd).CreatePostgreeParameter("@Clients", group.Clients, "jsonb"));

            // True only when exactly one row was inserted; a duplicate name raises an error and
            // ends in the catch.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(AddAsync));
        }

        return false;
    }

    public async Task<bool> UpdateAsync(
        NpgsqlConnection conn, OptimizationBoostGroup group, CancellationToken ct)
    {
        try
        {
            // Overwrites all four editable columns of the row with group.Id. An id with no row
            // updates nothing and returns false without an error.
            const string sql =
                """
                update optimizationboostgroup 
                set name = @Name, istest = @IsTest, clients = @Clients, enabled = @Enabled
                where Id=@Id
                """;
            
            await using DbCommand cmd = new NpgsqlCommand(sql, conn)
                .Parameter("@Id", group.Id)
                .Parameter("@Name", group.Name)
                .Parameter("@IsTest", group.IsTest)
                .Parameter("@Enabled", group.Enabled);
            cmd.Parameters.Add(((NpgsqlCommand)cmd).CreatePostgreeParameter("@Clients", group.Clients, "jsonb"));

            // True only when exactly one row matched the id.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(UpdateAsync));
        }

        return false;
    }

    public async Task<bool> DeleteAsync(
        NpgsqlConnection conn, IEnumerable<OptimizationBoostGroup> groups, CancellationToken ct)
    {
        try
        {
            const string sql = 
                """
                delete from optimizationboostgroup
                where Id in (
                """;
            
            // The ids are concatenated into the IN list rather than bound as parameters. Example:
            // ids 3 and 7 give "where Id in (3,7)". An empty sequence produces "in ()", which
            // PostgreSQL rejects, so the catch returns false.
            await using NpgsqlCommand cmd = new($"{sql}{string.Join(",", groups.Select(x => $"{x.Id}"))})", conn);
            // True when at least one row was deleted, so a partly matching id list still reports
            // success.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) > 0;
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(DeleteAsync));
        }

        return false;
    }

    public async Task<bool> SetEnabledAsync(NpgsqlConnection conn, 
        IEnumerable<OptimizationBoostGroup> groups, bool enabled, 
        CancellationToken ct)
    {
        try
        {
            const string sql =
                """
                update optimizationboostgroup 
                set enabled = @Enabled
                where Id in (
                """;
            
            // Only the enabled value is bound as a parameter, while the ids are inlined the same
            // way as in DeleteAsync, including the empty-list error.
            await using DbCommand cmd = new NpgsqlCommand($"{sql}{string.Join(",", groups.Select(x => $"{x.Id}"))})", conn)
                .Parameter("@Enabled", enabled);

            // PostgreSQL counts every matched row, even one already holding this value, so true
            // means at least one listed id exists.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) > 0;
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, 
                "Table {TableName}: {Method}", 
                Name, 
                nameof(SetEnabledAsync));
        }

        return false;
    }

}
