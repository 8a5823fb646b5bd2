/*
 * Fills SchemeInstance.MainItemType and MainItemId from the combined MainItem full-id string for
 * rows where MainItemId is still null. Each round reads up to 500 such values, keeps each distinct
 * value once, and parses each one with ObjectFabric.ParseFullId. A single update then sets the
 * type name and id on every row that shares that MainItem. Rounds repeat until one updates no
 * rows. It returns the total count.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class SplitSchemeInstanceFullId : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => default;

    public override string Name => nameof(SplitSchemeInstanceFullId);

    /// <summary>
    /// The current UTC date as yyyymmdd, so the value differs each day.
    /// </summary>
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Late;

    public override int Order => 30;

    public override string Sql => null;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var totalCounter = 0;
        int counter;
        do
        {
            counter = 0;
            List<string> list = new();
            await using (var findCmd = conn.Command(GetFindSql(conn.SqlDialect())))
            await using (var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    var fullId = reader.GetString(0);
                    // Duplicates are dropped, because one update already covers every row with the
                    // same MainItem.
                    if (!list.Contains(fullId)) list.Add(fullId);
                }
            }

            // Prepared once with empty placeholder values and rebound per full id.
            await using (var updateCmd = conn.Command("update SchemeInstance set MainItemType=@type, MainItemId=@id where MainItem=@fullid")
                .Parameter("@type", "").Parameter("@id", "").Parameter("@fullid", ""))
            {
                foreach (var fullId in list)
                {
                    var id = ObjectFabric.ParseFullId(fullId, out Type t, out var message);
                    // Unparseable values are logged and skipped, and their rows keep a null
                    // MainItemId. If every value in a round fails to parse, counter stays 0 and
                    // the loop ends.
                    if (id == null || t == null)
                    {
                        Logger.Fatal("Cannot parse FullId {FullId}: {Error}", fullId, message);
                        continue;
                    }

                    // Stores the short assembly-qualified type name returned by the parse.
                    updateCmd.SetParameter("@type", t.AssemblyQualifiedShortName());
                    updateCmd.SetParameter("@id", id);
                    updateCmd.SetParameter("@fullid", fullId);
                    // Adds the rows affected, which can be more than one per full id.
                    counter += await updateCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }

                totalCounter += counter;
            }

            Logger.Debug("{Counter} records updated so far", totalCounter);
        }
        while (counter > 0);

        Logger.Information("Updated {Counter} records", totalCounter);
        return totalCounter;
    }

    /// <summary>
    /// PostgreSQL and MSSql read 500 rows per round. Other dialects read all matching rows.
    /// </summary>
    private string GetFindSql(SqlDialectEnum sqlDialect) => sqlDialect switch
    {
        SqlDialectEnum.PostgreSql => "select mainitem from schemeinstance where mainitemid is null limit 500;",
        SqlDialectEnum.MSSql => "select top 500 MainItem from SchemeInstance where MainItemId is null",
        _ => "select MainItem from SchemeInstance where MainItemId is null"
    };
}
