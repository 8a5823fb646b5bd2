/*
 * Records a warning when inserting an ARNK segment fails, storing the error and a visualizer built
 * from the segment chain, and renders both as text or HTML. SegChainVisualizer.Create converts the
 * chain when the event is recorded, so display needs only the stored visualizer. Both detail
 * methods lay out the same content: the error, then a "Segments chain:" heading, then the
 * visualizer's printout appended into the same builder.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemInsertArunksError : HistoryItemBase
{
    private const int Id = 5542;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        /// <summary>
        /// Both properties are required, so every Data instance created in code sets them.
        /// </summary>
        public required string Error { get; set; }
        public required SegChainVisualizer Visualizer { get; set; }
    }

    public HistoryItemInsertArunksError() : base(Id, ItemClass) { }

    /// <summary>
    /// ConfigureAwait(false) lets the continuation run without the caller's synchronization
    /// context.
    /// </summary>
    public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session,
        string error, List<SegChainItem> segChain, CancellationToken ct) =>
        await RecordAsync(context, Id, ItemClass, session, new Data
        {
            Error = error,
            Visualizer = SegChainVisualizer.Create(segChain)
        }, ct).ConfigureAwait(false);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Failed to insert ARNK segment.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var result = new StringBuilder();
        // The error line, a blank line and the heading come first. Print then appends the chain
        // after them into the same builder.
        result.AppendLine(data.Error)
        .AppendLine()
        .AppendLine("Segments chain:");
        data.Visualizer.Print(result);
        return result.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        // The error paragraph gets the Error style, while the heading is written as a plain line.
        HistoryHtmlStringBuilderHelper.Paragraph(sb, data.Error,
            style: HistoryHtmlStyleEnum.Error);

        HistoryHtmlStringBuilderHelper.Line(sb, "Segments chain:");

        data.Visualizer.Print(sb);
        return sb.ToString();
    }
}
