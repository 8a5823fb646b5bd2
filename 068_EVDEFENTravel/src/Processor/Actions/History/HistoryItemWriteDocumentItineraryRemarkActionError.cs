/*
 * Records and renders an error entry for a Document Itinerary remark that could not be written,
 * keeping the remark text and the error. Besides the title and details, it supplies a short error
 * string through OnGetShortError.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteDocumentItineraryRemarkActionError : HistoryItemBase
{
    private const int Id = 5441;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemWriteDocumentItineraryRemarkActionError()
        : base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string text, string error)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                Text = text,
                Error = error
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string text, string error, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                Text = text,
                Error = error
            }
        , ct);
    }

    /// <summary>
    /// A blank or missing error gives "Write remark error". Otherwise the error follows a hyphen,
    /// so "timeout" becomes "Write remark-timeout".
    /// </summary>
    protected override string? OnGetShortError(DataContext context, HistoryEvent? historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return string.IsNullOrWhiteSpace(data?.Error) ? "Write remark error" : "Write remark-" + data.Error;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Error on adding Document Itinerary remark.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var sb = new StringBuilder();
        if (!string.IsNullOrWhiteSpace(data.Text))
        {
            // The text may hold several remarks on separate lines. Splitting on
            // StringExtender.MultiLineSplitters with RemoveEmptyEntries drops blank pieces, so two
            // lines give the plural header and two tab-indented entries.
            string[] remarks = data.Text.Split(StringExtender.MultiLineSplitters,
                StringSplitOptions.RemoveEmptyEntries);
            sb.AppendLine(remarks.Length == 1
                ? "Cannot add the following remark:"
                : "Cannot add the following remarks:");
            foreach (var remark in remarks)
            {
                sb.AppendFormat("\t{0}\n", remark);
            }
        }

        // This line is written even when Error is null, leaving "Error: " with nothing after it.
        // When Text is blank, this line is the whole result.
        sb.AppendFormat("Error: {0}", data.Error);
        return sb.ToString();
    }

    public class Data
    {
        public string? Text { get; set; }
        public string? Error { get; set; }
    }
}
