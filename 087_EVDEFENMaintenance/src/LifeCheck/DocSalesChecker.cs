/*
 * Counts tickets issued between 48 and 2 hours ago (UTC) that have no matching doc-sales record,
 * grouped by PCC, office GDS and ticket GDS. The check is enabled only while the schedule setting
 * for loading ticket sales from the GDS is non-blank. GetResultAsync rebuilds LoadedDocSalesData
 * and serializes the whole checker into ResultData. IsProblem and GetProblemDescriptionAsync read
 * that same list, so they reflect only the latest GetResultAsync call on the same instance, and
 * the instance is shared through LifeCheckRules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Processor;

namespace EVDEFEN.Maintenance.LifeCheck;

public class DocSalesChecker : ILifeChecker
{
    /// <summary>
    /// The left join on gdsdocsalesinfo, combined with "ds.docno is null", keeps only tickets
    /// without a sales row; office_gds is null when the PCC has no office info.
    /// </summary>
    private const string _sql = """

                                select  t.pcc  ,o.gds office_gds, t.gds ticket_gds, count(*) as count
                                from gdsticket t 
                                	left join gdsofficeinfo o on o.pcc =t.pcc 
                                	left join gdsdocsalesinfo ds on ds.docno =t.ticketno 
                                where t.issueddate > now() at time zone 'Utc'-interval '48 hours' and t.issueddate < now() at time zone 'Utc' - interval '2 hours'
                                	and ds.docno is null
                                group by t.pcc, o.gds, t.gds

                                """;
    
    /// <summary>
    /// Null until GetResultAsync runs, which the problem checks treat as no problem.
    /// </summary>
    public List<DocSalesData> LoadedDocSalesData = null;

    public class DocSalesData
    {
        public string Pcc { get; set; }
        public string TicketGds { get; set; }
        public string OfficeGds { get; set; }
        public int NotLoadedCount { get; set; }
    }
    
    public Task<bool> IsEnabledAsync(DataContext context, CancellationToken ct)
    {
        // A blank or whitespace-only schedule disables the check.
        return Task.FromResult(!string.IsNullOrWhiteSpace(TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_Schedule));
        
    }

    public async Task<LifeCheckResult> GetResultAsync(DataContext context, CancellationToken ct)
    {
        LifeCheckResult result = null;
        var connection = ObjectFabric.DefaultDbBackend.Connection;

        try
        {
            if (connection.State != System.Data.ConnectionState.Open) await connection.OpenAsync(ct).ConfigureAwait(false);
            var cmd = connection.Command(_sql);
            
            try
            {
                var rdr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                
                try
                {
                    result = new LifeCheckResult(typeof(DocSalesChecker));
                    
                    // Replaced on every run, so groups from an earlier run do not carry over.
                    LoadedDocSalesData = new List<DocSalesData>();
                    while (await rdr.ReadAsync(ct).ConfigureAwait(false))
                    {
                        // A database NULL in a GDS column turns into an empty string through
                        // ToString, which the description code below relies on for its fallback.
                        LoadedDocSalesData.Add(new DocSalesData()
                        {
                            Pcc = rdr["pcc"].ToString(),
                            TicketGds = rdr["ticket_gds"].ToString(),
                            OfficeGds = rdr["office_gds"].ToString(),
                            NotLoadedCount = Convert.ToInt32(rdr["count"])               
                        });
                    }
                    // The checker itself, including LoadedDocSalesData, is serialized rather than
                    // a separate result object.
                    result.ResultData = this.ObjectToJson(JsonHelperSettings.DbSaveSettings);
                    return result ??= new LifeCheckResult();
                }
                finally
                {
                    if(rdr != null)
                        await rdr.DisposeAsync();
                }
            }
            finally
            {
                if (cmd != null) await cmd.DisposeAsync();
            }
        }
        finally
        {
            if (connection != null) await connection.DisposeAsync();
        }
    }

    /// <summary>
    /// The type parameter named DocSalesChecker is a method type parameter that hides the class
    /// name; the result of JsonToObject is returned unchecked, null included.
    /// </summary>
    public DocSalesChecker GetDataFromResult<DocSalesChecker>(LifeCheckResult result)
    {
        return result.ResultData.JsonToObject<DocSalesChecker>(JsonHelperSettings.DbSaveSettings);
    }

    /// <summary>
    /// True only when the last run returned at least one group of unloaded tickets.
    /// </summary>
    public bool IsProblem => LoadedDocSalesData?.Any() == true;

    public Task<ProblemDescription> GetProblemDescriptionAsync(DataContext context, CancellationToken ct)
    {
        // Returns a null description for both a null list and an empty list.
        if(LoadedDocSalesData?.Any() != true)
            return Task.FromResult<ProblemDescription>(null);
        
        var sb = new StringBuilder();
        sb.AppendLine("Doc sales load missed:");
        foreach (var item in LoadedDocSalesData)
        {
            // The ticket GDS is used when present, otherwise the office GDS; for example a group
            // with PCC "P1", an empty ticket GDS, office GDS "G1" and count 3 prints "P1/G1: 3".
            sb.Append(item.Pcc).Append("/").Append(string.IsNullOrEmpty(item.TicketGds) ? item.OfficeGds : item.TicketGds).Append(": ")
                .AppendLine(item.NotLoadedCount.ToString());
        }
        
        // Reported at Debug level.
        return Task.FromResult(new ProblemDescription(sb.ToString(), ProblemLevel.Debug));
    }
}
