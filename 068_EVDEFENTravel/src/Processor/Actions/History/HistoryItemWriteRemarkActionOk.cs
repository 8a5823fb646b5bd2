/*
 * Records a successful remark write with how the GDS action ended and any errors and warnings
 * returned, and renders it as plain text or HTML. RecordAsync stores all three values in Data.
 * ShowDetails uses only the text and ActionEnd, while ShowHtmlDetails also lists
 * ErrorsAndWarnings. Both renderers map ActionEnd the same way: None adds nothing, ER and E each
 * add a closing sentence, and any other value throws ArgumentOutOfRangeException.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteRemarkActionOk : HistoryItemBase
{
    private const int Id = 5044;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public string Text { get; set; }
        /// <summary>
        /// End of action.
        /// </summary>
        public GdsActionEndEnum ActionEnd { get; set; }

        /// <summary>
        /// Errors and warnings from the action.
        /// </summary>
        public string[] ErrorsAndWarnings { get; set; }
    }

    public HistoryItemWriteRemarkActionOk() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string text,
        GdsActionEndEnum actionEnd, string[] errorsAndWarnings, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data { Text = text, ActionEnd = actionEnd, ErrorsAndWarnings = errorsAndWarnings },
            ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Remark added to reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The null-conditional makes the switch operand nullable, so missing data matches the null
        // arm and returns null before Text is read.
        return data?.ActionEnd switch
        {
            null => null,
            GdsActionEndEnum.None => $"Remark text:\n{data.Text}",
            GdsActionEndEnum.ER =>
                $"Remark text:\n{data.Text}\n\nChanges are committed and the reservation is successfully re-read.",
            GdsActionEndEnum.E =>
                $"Remark text:\n{data.Text}\n\nChanges are committed and reservation is closed.",
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        var r = new StringBuilder();

        // Splitting on both '\n' and '\r' with empty entries removed treats "A\r\nB" as two lines,
        // A and B, so that text takes the multi-line path.
        var lines = data.Text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
        if (lines.Length == 1)
            r.ParagraphStart().Append("Remark text: ").Text(HistoryHtmlStyleEnum.Pre, data.Text).ParagraphEnd();
        else
        {
            r.Paragraph("Remark text:");
            foreach (string line in lines)
            {
                r.Line(line, 1, HistoryHtmlStyleEnum.Pre);
            }
        }

        // This uses the same mapping as ShowDetails; an ActionEnd value not listed here throws,
        // just as it does there.
        switch (data.ActionEnd)
        {
            case GdsActionEndEnum.None:
                break;
            case GdsActionEndEnum.ER:
                r.Paragraph("Changes are committed and the reservation is successfully re-read.");
                break;
            case GdsActionEndEnum.E:
                r.Paragraph("Changes are committed and reservation is closed.");
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        // A null or empty array skips the whole section, heading included.
        if (data.ErrorsAndWarnings is { Length: > 0 })
        {
            r.Paragraph("Errors and Warnings:");
            foreach (string s in data.ErrorsAndWarnings)
                r.Line(s, 1, HistoryHtmlStyleEnum.Special2);
        }

        return r.ToString();
    }
}
