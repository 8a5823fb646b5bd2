/*
 * Collects per-type MagicUrl statistics for links created in the last two days: distinct GUIDs
 * created and used, and distinct main objects created and used. The check is enabled only when at
 * least one MagicUrl row exists. GetResultAsync rebuilds UsageStats from the query and serializes
 * the whole checker into ResultData. IsProblem and GetProblemDescriptionAsync then read UsageStats
 * on the same instance, flagging each type whose links were never used. Because the instance is
 * shared through LifeCheckRules, these reads reflect the most recent run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Processor;

namespace EVDEFEN.Maintenance.LifeCheck;

public class MagicGuidChecker : ILifeChecker
{
    /// <summary>
    /// Keyed by magicurltype and null until the first GetResultAsync, which the problem checks
    /// treat as no problem.
    /// </summary>
    public Dictionary<string, MagicTypeUsageStat> UsageStats;

    public class MagicTypeUsageStat
    {
        public bool MagicUrlsExists => Created > 0;
        public bool MagicUrlsUsed => Used > 0;

        public int Created { get; set; }
        public int Used { get; set; }

        public int UniqBookingCreated { get; set; }
        public int UniqBookingUsed { get; set; }

        /// <summary>
        /// This is a fraction, not a percentage: 4 distinct main objects created and 1 used gives
        /// 0.25, and the result is null when nothing was created.
        /// </summary>
        public double? WithHandlerUsedPercent => UniqBookingCreated <= 0 ? null : (double)UniqBookingUsed / UniqBookingCreated;
        /// <summary>
        /// Computed the same way per GUID: Created 10 and Used 5 gives 0.5.
        /// </summary>
        public double? UsedPercent => Created <= 0 ? null : (double)Used / Created;
    }

    /// <summary>
    /// A link counts as used when lastuseddate is set; the FILTER clauses count used links within
    /// the same group as the totals.
    /// </summary>
    private const string _sql = """

                                select magicurltype,
                                	count(distinct m.mainobjectid) created_withhandle,
                                	count(distinct m.mainobjectid) filter (where m.lastuseddate is not null) used_withhandle,
                                	count(distinct m.magicguid) created,
                                	count(distinct m.magicguid) filter (where m.lastuseddate is not null) used
                                from magicurl m 
                                where created > (now() at time zone 'UTC') - interval '2 days'
                                group by magicurltype

                                """;


    public Task<bool> IsEnabledAsync(DataContext context, CancellationToken ct)
    {
        // Counts MagicUrl rows with an empty parameter list, and this runs synchronously before
        // the completed task is returned.
        var hasMagicData = ObjectFabric.GetCount(typeof(BrivoLio.MagicUrl.MagicUrl), [], context) > 0;
        return Task.FromResult(hasMagicData);
    }

    public async Task<LifeCheckResult> GetResultAsync(DataContext context, CancellationToken ct)
    {
        LifeCheckResult result = null;
        var connection = ObjectFabric.DefaultDbBackend.Connection;

        try
        {
            if (connection.State != System.Data.ConnectionState.Open)
                await connection.OpenAsync(ct).ConfigureAwait(false);
            var cmd = connection.Command(_sql);
            
            try
            {
                var rdr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

                try
                {
                    result = new LifeCheckResult(typeof(MagicGuidChecker));
                    
                    // Reset on every run, so types absent from the latest two-day window disappear
                    // from the stats.
                    UsageStats = new Dictionary<string, MagicTypeUsageStat>();

                    while (await rdr.ReadAsync(ct).ConfigureAwait(false))
                    {
                        var key = rdr["magicurltype"].ToString();
                        // Rows with a blank type are skipped; the GROUP BY gives one row per type,
                        // so each key is assigned once.
                        if (!string.IsNullOrWhiteSpace(key))
                        {
                            UsageStats[key] = new MagicTypeUsageStat()
                            {
                                Created = System.Convert.ToInt32(rdr["created"]),
                                Used = System.Convert.ToInt32(rdr["used"]),
                                UniqBookingCreated = System.Convert.ToInt32(rdr["created_withhandle"]),
                                UniqBookingUsed = System.Convert.ToInt32(rdr["used_withhandle"])
                            };
                        }
                    }

                    // The checker itself, including UsageStats, becomes the stored JSON.
                    result.ResultData = this.ObjectToJson(JsonHelperSettings.DbSaveSettings);
                    return result ??= new LifeCheckResult();
                }
                finally
                {
                    if (rdr != null)
                        await rdr.DisposeAsync();
                }
            }
            finally
            {
                if (cmd != null)
                    await cmd.DisposeAsync();
            }
        }
        finally
        {
            if (connection != null)
                await connection.DisposeAsync();
        }
    }

    /// <summary>
    /// Throws instead of returning null when ResultData deserializes to nothing.
    /// </summary>
    public TMagicGuidChecker GetDataFromResult<TMagicGuidChecker>(LifeCheckResult result)
    {
        return result.ResultData.JsonToObject<TMagicGuidChecker>(JsonHelperSettings.DbSaveSettings)
               ?? throw new InvalidOperationException("Could not deserialize JSON");
    }

    /// <summary>
    /// Each type in the stats came from at least one created row, so Used &lt;= 0 means that type
    /// had links created but none used.
    /// </summary>
    public bool IsProblem => UsageStats?.Any(x => x.Value.Used <= 0) == true;

    public Task<ProblemDescription> GetProblemDescriptionAsync(DataContext context, CancellationToken ct)
    {

        // The same condition as IsProblem, so a non-null description is returned exactly when
        // IsProblem is true.
        var nonUsedStat = UsageStats?.Where(x => x.Value.Used <= 0).ToArray();
        if (nonUsedStat?.Any() != true)
            return Task.FromResult<ProblemDescription>(null);

        var sb = new StringBuilder();
        sb.AppendLine("MagicUrl usage:");
        foreach (var item in nonUsedStat)
        {
            // Each line names the type and its counts, for example "T1: Created=5; Used=0".
            sb.Append(item.Key).Append(": Created=").
                Append(item.Value.Created).
                Append("; Used=").
                AppendLine(item.Value.Used.ToString());
        }
        
        
        // The single-argument constructor reports this at Debug level with no short text.
        return Task.FromResult(new ProblemDescription(sb.ToString()));
    }
}
