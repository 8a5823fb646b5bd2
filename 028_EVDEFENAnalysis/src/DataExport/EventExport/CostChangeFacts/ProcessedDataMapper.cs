using Serilog;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Analysis.DataExport.EventExport.CostChangeFacts;

/// <summary>
/// Produces exactly one analytics row per processed session; scheme columns stay null when no
/// SchemeInstance can be found.
/// </summary>
public sealed class ProcessedDataMapper()
    : ClickhouseMapperBase<HistorySession, ProcessedData>
{
    private static readonly ILogger Logger = Log.ForContext<ProcessedDataMapper>();

    /// <summary>
    /// Builds a ProcessedData row for a processed session, enriching it with the client
    /// and related SchemeInstance / Scheme metadata when resolvable.
    /// </summary>
    public override async Task<IReadOnlyList<ProcessedData>> ExtractRowsAsync(
        HistorySession session,
        IReadOnlyList<string> relatedObjectIds,
        DataContext context,
        string clientName,
        CancellationToken ct)
    {
        // A FinishUtc of DateTime.MinValue means the session never finished, so finish is null;
        // duration is also null unless finish is after start, e.g. start 10:00:00 and finish
        // 10:01:30 give 90 seconds.
        var row = new ProcessedData
        {
            sessionid = session.Index,
            start = session.StartUtc,
            finish = session.FinishUtc > DateTime.MinValue ? session.FinishUtc : null,
            duration = session.FinishUtc > session.StartUtc
                ? (session.FinishUtc - session.StartUtc).TotalSeconds
                : null,
            hostname = session.HostName,
            hascostreduce = session.HasCostReduce,
            hasissuedticket = session.HasIssuedTicket,
            hasvoid = session.HasVoid,
            hasemail = session.HasEmail,
            processingresult = session.ProcessingResult.HasValue
                ? (int?)session.ProcessingResult.Value
                : null,
            inst_tags = [],
            book_tags = [],
            tkt_tags = []
        };
        row.SetClientName(clientName);

        // Resolve the SchemeInstance — from the per-session related-object arg if a
        // resolver provided one, else load it directly by the session's WorkItemId.
        var instance = await FindRelatedObjectAsync<SchemeInstance>(relatedObjectIds, context, ct)
                .ConfigureAwait(false)
            ?? await SchemeInstance.GetAsync(context, session.WorkItemId, false, ct)
                .ConfigureAwait(false);

        // Without an instance, scheme id, instance id, main item and scheme type all stay null and
        // the row is still returned.
        if (instance is not null)
        {
            row.schemeid = instance.SchemeId;
            row.schemeinstanceid = instance.GuidId;
            row.mainitemid = instance.MainItemId;
            row.mainItemType = MapMainItemType(instance.MainItemTypeName);
            // Scheme type is resolved last because it needs a further lookup that may fail; that
            // failure does not drop the row.
            row.schemetype = await TryGetSchemeTypeAsync(instance, context, ct).ConfigureAwait(false);
        }

        // A single-element array keeps the per-session contract of returning a list of rows.
        return new ProcessedData[] { row };
    }

    /// <summary>
    /// Resolves the scheme type name for an instance. Best-effort: a failure is logged
    /// and the column is left unpopulated rather than failing the whole row.
    /// </summary>
    private static async Task<string?> TryGetSchemeTypeAsync(
        SchemeInstance instance, DataContext context, CancellationToken ct)
    {
        // Any exception here, including cancellation, is swallowed and logged at Debug, so a
        // broken scheme link only leaves schemetype null.
        try
        {
            var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
            return scheme?.SchemeTypeName;
        }
        catch (Exception ex)
        {
            Logger.Debug(ex,
                "Cannot resolve scheme type for instance {InstanceId}", instance.GuidId);
            return null;
        }
    }

    /// <summary>
    /// Maps the WorkItem main item type name to a small analytics enum string.
    /// </summary>
    private static string? MapMainItemType(string? mainItemTypeName)
    {
        // Matching is by substring, and GdsBooking is tested first, so a name containing both
        // fragments maps to Booking; any other type maps to null.
        if (string.IsNullOrEmpty(mainItemTypeName)) return null;
        if (mainItemTypeName.Contains("GdsBooking")) return "Booking";
        if (mainItemTypeName.Contains("GdsTicket")) return "Ticket";
        return null;
    }
}
