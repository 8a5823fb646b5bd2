/*
 * Runs full-text searches against a processinghistory index on Manticore Search, using SQL
 * connections from CommonImpl.Default. The two SearchInstancesAsync overloads build a MATCH
 * expression from the caller's text plus optional processorid terms and add attribute filters.
 * They then read the workitem facet as pairs of instance Guid and hit count.
 * SearchHistoryEventsAsync applies the same kind of filters and returns matching event ids, newest
 * first. Each public method first checks readiness through IsReadyAsync, which probes the server
 * until one probe succeeds and then keeps that answer for the instance. Cancellation propagates;
 * other failures are logged and give an empty result.
 */
namespace EVDEFEN.Search.Sql;

using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Search;
// using static BrivoLio.History.Helper;  (no such class in the tree; Parameter() comes from BelbeRix.DbCommandExtension)

public class ProcessingHistorySearch : IProcessingHistorySearch
{
    public ProcessingHistorySearch()
    {
    }

    /// <summary>
    /// Logger tagged with this class as its source context, used only by the catch blocks of the
    /// search methods.
    /// </summary>
    private readonly ILogger _logger = Log.ForContext<ProcessingHistorySearch>();

    /// <summary>
    /// Null means either not probed yet or the last probe failed; the field is only ever set to
    /// true, so a ready instance never probes again.
    /// </summary>
    private bool? isReady;

    private async Task<bool> IsReadyAsync()
    {
        // Only a true probe result is cached on this instance, so a later Manticore start is seen
        // by the same object.
        var isReady = this.isReady ?? await IsManticoreReadyAsync();

        if (isReady) this.isReady = true;

        return isReady;
    }

    private async Task<bool> IsManticoreReadyAsync()
    {
        // The && chain short-circuits, so IsManticoreRunningAsync is only awaited when Manticore
        // is enabled and no global error is recorded.
        var result = Manticore.UseManticore
            && Manticore.GlobalError is null
            && await CommonImpl.Default.IsManticoreRunningAsync();
        return result;
    }

    /// <summary>
    /// Returns one SearchData per matching instance with its hit count. When the server is not
    /// ready, NotSupportedException is thrown before the try block, so the caller sees it instead
    /// of an empty list.
    /// </summary>
    public async Task<IEnumerable<SearchData>> SearchInstancesAsync(
        string searchText,
        CancellationToken ct,
        Guid? schemeGuid = null,
        int? schemeVersion = null,
        int[]? eventNumbers = null,
        WorkHistoryItemClassEnum[]? eventClasses = null,
        DateTime? fromDateTime = null,
        DateTime? toDateTime = null,
        ProcessingHistorySortEnum sort = ProcessingHistorySortEnum.Count,
        SortOrder sortOrder = SortOrder.Descending,
        int limit = 20
        )
    {
        var isReady = await IsReadyAsync();
        if (!isReady) throw new NotSupportedException("Manticore Search is not running.");

        // The caller's text goes unchanged into a field group limited to title and body, so any
        // Manticore query operators in it stay active; "error" becomes "(@(title,body) error)".
        var searchRequest = "(@(title,body) " + searchText + ")";

        try
        {
            if (schemeGuid != null)
            {
                // The scheme term is appended after the text group, so both must match; version 3
                // gives " (@processorid <guid>_3)".
                searchRequest += GetSchemeSearchRequest(schemeGuid.Value, schemeVersion);
            }

            await using var connection = await CommonImpl.Default.GetConnectionAsync(ct);
            await using var cmd = connection.CreateCommand();

            var cmdText =
@$"SELECT id FROM processinghistory
WHERE MATCH(@search)";
            // The whole composed match expression is bound as one parameter rather than written
            // into the SQL text.
            cmd.Parameter("@search", searchRequest);

            if (eventNumbers is { Length: > 0 })
            {
                // The values come from int and enum arrays, so they are written into the text as
                // plain numbers; a null or empty array adds no filter.
                cmdText += " AND eventnumber IN (" + string.Join(",", eventNumbers.Select(x => x.ToString())) + ")";
            }

            if (eventClasses is { Length: > 0 })
            {
                cmdText += " AND eventclass IN (" + string.Join(",", eventClasses.Select(x => ((int)x).ToString())) + ")";
            }

            if (fromDateTime is not null)
            {
                cmdText += " AND eventtime >= @fromDateTime";
                // Both time bounds are inclusive and each is bound only when given, so either can
                // be used alone.
                cmd.Parameter("@fromDateTime", fromDateTime);
            }

            if (toDateTime is not null)
            {
                cmdText += " AND eventtime <= @toDateTime";
                cmd.Parameter("@toDateTime", toDateTime);
            }

            // LIMIT 0 makes the main result set return no rows. FACET workitem adds a second
            // result set that groups the matches per instance, and the ORDER BY and LIMIT appended
            // next belong to that facet.
            cmdText += "\nLIMIT 0\nfacet workitem";

            cmdText += "\nORDER BY";
            // Any sort value other than EventTime orders the facet by match count.
            switch (sort)
            {
                case ProcessingHistorySortEnum.Count:
                    cmdText += " COUNT(*)";
                    break;
                case ProcessingHistorySortEnum.EventTime:
                    cmdText += " eventtime";
                    break;
                default:
                    cmdText += " COUNT(*)";
                    break;
            }
            cmdText += sortOrder == SortOrder.Descending ? " DESC" : " ASC";

            // A limit of 20, or one below 1, writes no LIMIT clause, so the facet runs without an
            // explicit limit.
            if (limit != 20 && limit > 0)
            {
                cmdText += $"\nLIMIT {limit}";
            }

            cmd.CommandText = cmdText;

            await using var reader = await cmd.ExecuteReaderAsync(ct);

            var result = new List<SearchData>();
            // Skips the empty main result set so ReadAsync walks the facet rows: column 0 is the
            // workitem Guid as a string and column 1 is its count.
            await reader.NextResultAsync(ct);
            while (await reader.ReadAsync(ct))
            {
                // A value not in Guid form makes Guid.Parse throw; the generic catch then drops
                // any rows already read and returns an empty list.
                result.Add(new SearchData(Guid.Parse(reader.GetString(0)), reader.GetInt32(1)));
            }

            return result;
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown so callers can tell an aborted search from one with no
            // hits.
            throw;
        }
        catch (Exception e)
        {
            // Logs both the raw text and the composed request, since the latter is what the server
            // actually parsed.
            _logger.Error(e, "SearchInstancesAsync: searchText={SearchText} searchRequest={SearchRequest}", searchText, searchRequest);
        }

        return Array.Empty<SearchData>();
    }

    private string GetSchemeSearchRequest(
        Guid schemeGuid,
        int? schemeVersion
        )
    {
        // The D format writes the Guid hyphenated without braces; a versioned term joins the Guid
        // and the version with an underscore.
        var result = schemeVersion is { }
            ? $" (@processorid {schemeGuid:D}_{schemeVersion})"
            : $" (@processorid {schemeGuid:D})";
        return result;
    }

    /// <summary>
    /// Works like the overload above, but matches any of several schemes and never adds a version,
    /// so every version of each scheme qualifies.
    /// </summary>
    public async Task<IEnumerable<SearchData>> SearchInstancesAsync(
        string searchText,
        Guid[] schemeGuids,
        CancellationToken ct,
        int[]? eventNumbers = null,
        WorkHistoryItemClassEnum[]? eventClasses = null,
        DateTime? fromDateTime = null,
        DateTime? toDateTime = null,
        ProcessingHistorySortEnum sort = ProcessingHistorySortEnum.Count,
        SortOrder sortOrder = SortOrder.Descending,
        int limit = 20
        )
    {
        var isReady = await IsReadyAsync();
        if (!isReady) throw new NotSupportedException("Manticore Search is not running.");

        var searchRequest = "(@(title,body) " + searchText + ")";

        try
        {
            // A null array throws inside the try and ends in the logged empty result; an empty
            // array adds no scheme term at all.
            if (schemeGuids.Length > 0)
            {
                var schemeRequests = schemeGuids
                    .Select(schemeGuid => GetSchemeSearchRequest(schemeGuid, null));
                // Two Guids A and B give "(@(title,body) x) (@processorid A) | (@processorid B)".
                // In Manticore syntax OR binds tighter than the implicit AND, so the text must
                // match together with either scheme.
                searchRequest += string.Join(" | ", schemeRequests);
            }

            await using var connection = await CommonImpl.Default.GetConnectionAsync(ct);
            await using var cmd = connection.CreateCommand();

            var cmdText =
@$"SELECT id FROM processinghistory
WHERE MATCH(@search)";
            cmd.Parameter("@search", searchRequest);

            if (eventNumbers is { Length: > 0 })
            {
                cmdText += " AND eventnumber IN (" + string.Join(",", eventNumbers.Select(x => x.ToString())) + ")";
            }

            if (eventClasses is { Length: > 0 })
            {
                cmdText += " AND eventclass IN (" + string.Join(",", eventClasses.Select(x => ((int)x).ToString())) + ")";
            }

            if (fromDateTime is not null)
            {
                cmdText += " AND eventtime >= @fromDateTime";
                cmd.Parameter("@fromDateTime", fromDateTime);
            }

            if (toDateTime is not null)
            {
                cmdText += " AND eventtime <= @toDateTime";
                cmd.Parameter("@toDateTime", toDateTime);
            }

            cmdText += "\nLIMIT 0\nfacet workitem";

            cmdText += "\nORDER BY";
            switch (sort)
            {
                case ProcessingHistorySortEnum.Count:
                    cmdText += " COUNT(*)";
                    break;
                case ProcessingHistorySortEnum.EventTime:
                    cmdText += " eventtime";
                    break;
                default:
                    cmdText += " COUNT(*)";
                    break;
            }
            cmdText += sortOrder == SortOrder.Descending ? " DESC" : " ASC";

            if (limit != 20 && limit > 0)
            {
                cmdText += $"\nLIMIT {limit}";
            }

            cmd.CommandText = cmdText;

            await using var reader = await cmd.ExecuteReaderAsync(ct);

            var result = new List<SearchData>();
            await reader.NextResultAsync(ct);
            while (await reader.ReadAsync(ct))
            {
                result.Add(new SearchData(Guid.Parse(reader.GetString(0)), reader.GetInt32(1)));
            }

            return result;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            _logger.Error(e, "SearchInstancesAsync: searchText={SearchText} searchRequest={SearchRequest}", searchText, searchRequest);
        }

        return Array.Empty<SearchData>();
    }

    /// <summary>
    /// Returns event ids rather than facet counts, so it reads the first result set directly and
    /// calls no NextResultAsync.
    /// </summary>
    public async Task<IEnumerable<long>> SearchHistoryEventsAsync(
        string searchText, CancellationToken ct,
        Guid? instanceGuid = null,
        long? historySessionId = null,
        int[]? eventNumbers = null,
        WorkHistoryItemClassEnum[]? eventClasses = null,
        DateTime? fromDateTime = null,
        DateTime? toDateTime = null,
        int limit = 20,
        int offset = 0
        )
    {
        var isReady = await IsReadyAsync();
        if (!isReady) throw new NotSupportedException("Manticore Search is not running.");

        var searchRequest = "(@(title,body) " + searchText + ")";

        try
        {
            await using var connection = await CommonImpl.Default.GetConnectionAsync(ct);
            await using var cmd = connection.CreateCommand();

            var cmdText =
@$"SELECT id FROM processinghistory
WHERE MATCH(@search)";
            cmd.Parameter("@search", searchRequest);

            if (instanceGuid != null)
            {
                cmdText += " AND workitem=@instanceGuid";
                // Restricts hits to a single work item, the same workitem attribute that the
                // instance searches facet on.
                cmd.Parameter("@instanceGuid", instanceGuid);
            }

            if (historySessionId != null)
            {
                cmdText += " AND historysession = @historysession";
                // Narrows the hits to one history session; it can be combined with the instance
                // filter.
                cmd.Parameter("@historysession", historySessionId.Value);
            }

            if (eventNumbers is { Length: > 0 })
            {
                cmdText += " AND eventnumber IN (" + string.Join(",", eventNumbers.Select(x => x.ToString())) + ")";
            }

            if (eventClasses is { Length: > 0 })
            {
                cmdText += " AND eventclass IN (" + string.Join(",", eventClasses.Select(x => ((int)x).ToString())) + ")";
            }

            if (fromDateTime is not null)
            {
                cmdText += " AND eventtime >= @fromDateTime";
                cmd.Parameter("@fromDateTime", fromDateTime);
            }

            if (toDateTime is not null)
            {
                cmdText += " AND eventtime <= @toDateTime";
                cmd.Parameter("@toDateTime", toDateTime);
            }

            // Orders the events newest first; this fixes a stable order for paging with limit and
            // offset.
            cmdText += "\nORDER BY eventtime DESC";

            // As above, a limit of 20 or below 1 adds no LIMIT clause, unless an offset is given.
            if ((limit != 20 || offset > 0) && limit > 0) cmdText += $"\nLIMIT {limit}";
            // OFFSET is appended after the LIMIT clause, which an offset now always writes for a
            // positive limit.
            if (offset > 0) cmdText += $" OFFSET {offset}";

            cmd.CommandText = cmdText;

            await using var reader = await cmd.ExecuteReaderAsync(ct);

            var result = new List<long>();
            while (await reader.ReadAsync(ct))
            {
                // Column 0 is the document id, read as a 64-bit value.
                result.Add(reader.GetInt64(0));
            }

            return result;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            _logger.Error(e, "SearchHistoryEventsAsync: searchText={SearchText} searchRequest={SearchRequest}", searchText, searchRequest);
        }

        // Reached only after a logged non-cancellation failure; an empty array stands for no
        // usable hits.
        return Array.Empty<long>();
    }
}
