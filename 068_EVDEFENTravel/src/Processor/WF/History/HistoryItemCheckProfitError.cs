/*
 * Records event 3087 when a profit check fails. The error text comes either from a
 * SchemeInstance's main item error or from explicit error and detail strings, and each source has
 * a sync and an async variant that write the same Data. OnGetShortError gives a one-line summary,
 * and ShowDetails joins the error and details with a blank line between them.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemCheckProfitError : HistoryItemBase
{
    private const int Id = 3087;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemCheckProfitError() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, SchemeInstance instance)
    {
        // Built from the instance, so Details stays null.
        var data = new Data { Error = instance.GetMainItemError };
        FastRecord(context, eventNumber: Id, eventClass: ItemClass, null, data);
    }

    public static async Task RecordAsync(DataContext context, SchemeInstance instance, CancellationToken ct = default)
    {
        var data = new Data { Error = instance.GetMainItemError };
        await FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass, null, data, ct: ct).ConfigureAwait(false);
    }
    public static void Record(DataContext context, string error, string? details)
    {
        var data = new Data { Error = error, Details = details };
        FastRecord(context, eventNumber: Id, eventClass: ItemClass, null, data);
    }

    public static async Task RecordAsync(DataContext context, string error, string? details, CancellationToken ct = default)
    {
        var data = new Data { Error = error, Details = details };
        await FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass, null, data, ct: ct).ConfigureAwait(false);
    }
    protected override string? OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // For example, Error "rate missing" gives "Check profit - rate missing", while a blank
        // error or missing data gives "Check profit warning".
        return string.IsNullOrWhiteSpace(data?.Error) ? "Check profit warning" : "Check profit - " + data.Error;
    }
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Profit check failed.";
    }
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var sb = new StringBuilder();
        if (!string.IsNullOrWhiteSpace(data.Error)) sb.AppendLine(data.Error);
        // A blank line separates the details from the error. If the error is blank, the details
        // still start after an empty line.
        if (!string.IsNullOrWhiteSpace(data.Details)) sb.AppendLine().AppendLine(data.Details);
        return sb.ToString();
    }
    public class Data
    {
        public string? Error { get; set; }
        public string? Details { get; set; }
        
    }
}
