/*
 * Builds one page of incidents for a processing pass. A first id-only search collects incidents
 * whose UploadDone is earlier than RunRequested into Processed. A second search loads Incident
 * objects ordered by Id, filtered by an optional start moment and optional notified and uploaded
 * states. HasMore is found by asking for one row more than the limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BrivoLio.Incidents;

public class IncidentBatch
{
    public required Incident[] DataBatch { get; set; }
    public bool HasMore { get; set; }
    /// <summary>
    /// Ids of incidents asked to run again after their upload; null rather than empty when none
    /// match.
    /// </summary>
    public long[]? Processed { get; set; }

    public static async Task<IncidentBatch> GetAsync(
        DataContext context, DateTime fromDate, bool? notified, bool? uploaded, int batchLimit, CancellationToken ct)
    {
        // LT_Field compares one column with another column, not with a constant value.
        var processedSearchParameters = new List<BackendParameter>
        {
            new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order),
            new BackendParameter("UploadDone", "RunRequested", BackendParameterCompareEnum.LT_Field)
        };
        var processedAsStrings = await ObjectFabric.SearchIdsAsync(typeof(Incident), processedSearchParameters, context, false, ct)
                                                   .ConfigureAwait(false);
        var processed = processedAsStrings.Length == 0 ? null : processedAsStrings.Select(long.Parse).ToArray();
        
        var searchParameters = new List<BackendParameter>
        {
            new("Id", "ASC", BackendParameterCompareEnum.Order)
        };
        // DateTime.MinValue means no lower bound on Moment.
        if (fromDate != DateTime.MinValue) searchParameters.Add(new BackendParameter("Moment", fromDate, BackendParameterCompareEnum.GE));
        // Fetches one extra row, so a limit of 100 asks for 101; limits of zero or less, and
        // int.MaxValue, where adding one would overflow, fetch everything.
        if (batchLimit > 0 && batchLimit < int.MaxValue) searchParameters.Add(new BackendParameter(null, batchLimit + 1, BackendParameterCompareEnum.Top));

        // null skips the filter; true asks for rows whose timestamp is set, false for rows where
        // it is null.
        if (notified != null)
            searchParameters.Add(new BackendParameter(
                "NotificationsDone", null, notified.Value ? BackendParameterCompareEnum.IsNotNull : BackendParameterCompareEnum.IsNull));
        if (uploaded != null)
            searchParameters.Add(new BackendParameter(
                "UploadDone", null, uploaded.Value ? BackendParameterCompareEnum.IsNotNull : BackendParameterCompareEnum.IsNull));
        var result = await ObjectFabric.SearchObjectsAsync<Incident>(searchParameters, context, false, ct).ConfigureAwait(false);
        // HasMore is true only when the extra row arrived, for example 101 rows for a limit of
        // 100; DataBatch holds every returned row, the extra one included.
        return new IncidentBatch
        {
            Processed = processed,
            DataBatch = result.ToArray(),
            HasMore   = batchLimit > 0 && batchLimit < int.MaxValue && result.Count == batchLimit + 1
        };
    }
}
