/*
 * Records a failed remark write together with its error message and renders it as a title, a short
 * error and multi-line details. Unlike its sibling entries, RecordAsync calls the base RecordAsync
 * and passes back the HistoryEvent it yields. The cancellation token defaults, so callers may omit
 * it.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteRemarkActionError : HistoryItemBase
{
    private const int Id = 5045;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public string Text { get; set; }

        public string Error { get; set; }
    }

    public HistoryItemWriteRemarkActionError() : base(Id, ItemClass)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string text,
        string error, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data { Text = text, Error = error }, ct);
    }

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null, empty or whitespace Error gives the generic text; an Error of "Timeout" gives
        // "Write remark-Timeout".
        return string.IsNullOrWhiteSpace(data?.Error) ? "Write remark error" : $"Write remark-{data.Error}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Error on adding remark to reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder stringBuilder = new StringBuilder();

        if (!string.IsNullOrWhiteSpace(data.Text))
        {
            // Pieces left empty by the split are dropped, so blank lines never count toward
            // choosing the singular or plural heading.
            var lines = data.Text.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
            stringBuilder.AppendLine(lines.Length == 1
                ? "Cannot add the following remark:"
                : "Cannot add the following remarks:");

            foreach (var line in lines)
            {
                stringBuilder.AppendFormat("\t{0}\n", line);
            }
        }

        // The error line is written even when Error is null, which produces a bare "Error: "
        // label.
        stringBuilder.AppendFormat("Error: {0}", data.Error);

        return stringBuilder.ToString();
    }
}
