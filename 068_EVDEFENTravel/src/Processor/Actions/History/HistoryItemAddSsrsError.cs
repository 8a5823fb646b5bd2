/*
 * Records and renders an error history event for a failed write of a batch of SSRs. Record copies
 * the planned writes and an error string built from the function result and the session's last
 * command error. ShowTitle pluralises by the number of planned writes. ShowDetails and
 * ShowHtmlDetails build the same error section and "Planned to write" table, the first as plain
 * text and the second as HTML with the error encoded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    [HistoryItemDecoratorClass]
    public class HistoryItemAddSsrsError : HistoryItemBase
    {
        private const int Id = 5218;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemAddSsrsError()
            : base(Id, ItemClass)
        {
        }

        public class Data
        {
            /// <summary>
            /// Marked required, so any Data created in code must set it; the display methods read
            /// its Length directly and rely on it being set.
            /// </summary>
            public required GdsSession.WriteSsrData[] ToWrite { get; set; }
            public string Error { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, List<GdsSession.WriteSsrData> toWrite, GdsSession.GdsFunctionResult result)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                ToWrite = toWrite.ToArray(), 
                Error = result.PrepareErrors(gdsSession.LastCommandError),
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // "s" is added only when more than one write was planned; one or zero writes, or a
            // missing payload, give the singular.
            return "Cannot write SSR" + (data?.ToWrite.Length > 1 ? "s" :"") + " to the reservation";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            
            StringBuilder sb = new StringBuilder();
            // The error section appears only when error text exists, so an event without one shows
            // just the table.
            if (!string.IsNullOrEmpty(data.Error))
                sb.AppendLine("Error:").Append('\t').AppendLine(data.Error);
            if (data.ToWrite.Length > 0)
            {
                TextTable table = new("Planned to write", "SSR", "Carr", "Text", "Segments");
                foreach (var t in data.ToWrite)
                {
                    // Each planned write becomes one row. Its References are joined with ", " into
                    // the Segments column, and a write with no references leaves that cell null.
                    table.Add(t.SsrType, t.CarrierCode, t.SsrText, t.References?.Length > 0 ? string.Join(", ", t.References.Select(r => r.ToString()))
                        : null);
                }
                table.Print(sb);
            }
            return sb.ToString();
        }
        
        public override string? ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(data.Error))
            {
                // The error text is passed with the HtmlEncode style, so its characters render
                // literally in the HTML view.
                sb.Line("Error:")
                    .Line(data.Error, 1, HistoryHtmlStyleEnum.HtmlEncode);
            }
            if (data.ToWrite.Length > 0)
            {
                TextTable table = new("Planned to write", "SSR", "Carr", "Text", "Segments");
                foreach (var t in data.ToWrite)
                {
                    table.Add(t.SsrType, t.CarrierCode, t.SsrText, t.References?.Length > 0 ? string.Join(", ", t.References.Select(r => r.ToString()))
                        : null);
                }
                // Same rows as the text form; only the output call differs, producing HTML.
                table.PrintHtml(sb);
            }
            return sb.ToString();
        }
    }
}
