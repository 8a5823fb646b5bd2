/*
 * Holds one rejected price quote for history output: the filter's reject reason, a description
 * and, when a quote exists, its PqVisualizer. CreateAsync builds it from a RejectedPq. Print and
 * PrintHtml write the reason and the description at the given indent and then the quote one level
 * deeper. CleanupPersonalDataAsync passes personal-data removal on to the wrapped quote.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class RejectedEvaluationVisualizer
    {
        public PqVisualizer Value { get; set; }
        public PqFilterRejectReasonEnum Reason { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// When the rejected entry has no quote, Value stays null and later printing and cleanup
        /// skip it.
        /// </summary>
        public static async Task<RejectedEvaluationVisualizer> CreateAsync<T>(DataContext context, GdsBooking book, RejectedPq<T> rejectedPq,
            CancellationToken ct)
            where T : GdsPQ
        {
            var result = new RejectedEvaluationVisualizer() 
            {
                Value = rejectedPq.Pq == null ? null : await PqVisualizer.CreateAsync(context, book, rejectedPq.Pq, ct).ConfigureAwait(false),
                Reason = rejectedPq.Reason,
                Description = rejectedPq.Description
            };

            return result;
        }

        public void Print(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
        {
            // This adds one tab per level to the shared builder. A level of zero or less adds
            // nothing.
            void Indent(int indent)
            {
                if (indent > 0) sb.Append(new string('\t', indent));
            }

            // An empty human string for the reason leaves that line out.
            var reasonString = Reason.ToHumanString();

            if (!string.IsNullOrEmpty(reasonString))
            {
                Indent(indentLevel);
                sb.AppendLine(reasonString);
            }

            if (!string.IsNullOrEmpty(Description))
            {
                Indent(indentLevel);
                sb.AppendLine(Description);
            }

            if (Value != null)
            {
                // The nested quote is indented one level deeper than the reason and description
                // lines.
                Value.Print(gds, options, sb, indentLevel + 1);
            }
        }

        public void PrintHtml(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
        {
            var reasonString = Reason.ToHumanString();

            if (!string.IsNullOrEmpty(reasonString)) sb.Line(reasonString, indentLevel, HistoryHtmlStyleEnum.AdditionalData);

            if (!string.IsNullOrEmpty(Description))
            {
                // Each '\n'-separated part becomes its own HTML line at the same indent. A '\r'
                // before a '\n' is kept in the text.
                var lines = Description.Split('\n');
                foreach (var line in lines)
                {
                    sb.Line(line, indentLevel);
                }
            }

            if (Value != null)
            {
                // The trailing true selects the quote's HTML form of Print.
                Value.Print(gds, options, sb, indentLevel + 1, true);
            }
        }

        public async Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // With no quote, there is nothing to clean, and this counts as success.
            if (Value == null) return true;

            return await Value.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }
    }
}
