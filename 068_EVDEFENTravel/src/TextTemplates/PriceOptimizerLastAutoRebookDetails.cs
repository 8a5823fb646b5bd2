/*
 * Renders cost-reducing history records as dated text or HTML. Records come from the current
 * history session first. If it has none, the last session with a cost reduction is looked up for
 * the same work item, or, when there is no session, for the first WorkItem in the data.
 * AssignmentObject output and an empty result give null; output types other than Text and Html
 * give an empty string.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

public class PriceOptimizerLastAutoRebookDetails : SpotVariable
{
    public PriceOptimizerLastAutoRebookDetails() : base("Optimizer", "LastAutoRebookDetails", "Details of the last achieved fare improvement", true, "1.2")
    {
    }

    /// <summary>
    /// Replaces the base scopes rather than adding to them.
    /// </summary>
    public override VariableScope Scope => VariableScope.Data | VariableScope.History;

    public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
    {
        if (outType == OutputTypeEnum.AssignmentObject)
            return null;

        // A missing session yields an empty array here, so the fallback lookup below still runs.
        var history = context.HistorySession?.GetRecords(context).Where(x => x.IsCostReduce).ToArray() ?? [];

        if (history.Length == 0)
        {
            if (context.HistorySession is not null)
            {
                var session = HistoryView.FindLastSessionWithCostReduce(context, context.HistorySession.WorkItemId, context.HistorySession.WorkItemType);
                history = session?.GetRecords(context).Where(x => x.IsCostReduce).ToArray() ?? [];
            }
            else
            {
                // Without a session and without a WorkItem in the data, there is nothing to
                // search, so the result is null.
                var ex = data?.OfType<WorkItem>().FirstOrDefault();
                if (ex is null)
                    return null;

                var session = HistoryView.FindLastSessionWithCostReduce(context, ex.GuidId, ex.GetType());
                history = session?.GetRecords(context).Where(x => x.IsCostReduce).ToArray() ?? [];
            }
        }

        if (history.Length == 0)
            return null;

        StringBuilder sb = new StringBuilder();
        if (outType == OutputTypeEnum.Text)
        {
            bool first = true;
            // A blank line separates entries. Each entry shows the back-office time, then the UTC
            // time with seconds, then the record details.
            foreach (var it in history)
            {
                if (first)
                    first = false;
                else
                    sb.AppendLine();

                sb.AppendLine($"{it.EventTimeUtc.UtcToBackOfficeTime():dd/MM/yyyy HH:mm} ({it.EventTimeUtc:dd/MM/yyyy HH:mm:ss} UTC)");
                sb.AppendLine(it.GetDetails(context));
            }
        }
        else if (outType == OutputTypeEnum.Html)
        {
            // Blank email settings fall back to fixed defaults, so every paragraph gets a complete
            // font style.
            var font = EmailSettings.EmailDefaultFontFamily;
            if (string.IsNullOrWhiteSpace(font))
                font = "Verdana, Helvetica";

            var color = EmailSettings.EmailDefaultFontColor;
            if (string.IsNullOrWhiteSpace(color))
                color = "#484848";

            var size = EmailSettings.EmailDefaultFontSize;
            if (string.IsNullOrWhiteSpace(size))
                size = "12pt";

            string paragraph = $"margin:0;font-family:{font};font-size:{size};color:{color};";
            foreach (var it in history)
            {
                sb.Append($"<p style=\"{paragraph}\">{it.EventTimeUtc.UtcToBackOfficeTime():dd/MM/yyyy HH:mm} <small>({it.EventTimeUtc:dd/MM/yyyy HH:mm:ss} UTC)</small><br>");
                // GetHtmlDetails output is inserted without escaping, inside the record's
                // paragraph.
                sb.AppendLine(it.GetHtmlDetails(context));
                sb.Append("</p>");
            }
        }

        return sb.ToString();
    }
}
