/*
 * Records a breakdown of fare evaluations that the filter rejected and renders it as text or HTML.
 * RecordAsync awaits RejectedEvaluationVisualizer.CreateAsync for each rejected entry one after
 * another. It stores the resulting visualizers with the filter's error message, the GDS type and
 * the office code, and returns the event from the base RecordAsync. ShowTitle names the office and
 * its country. ShowDetails and ShowHtmlDetails print the error, if there is one, and then each
 * rejected entry with one fixed set of display flags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.HtmlHistory;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FF8
    /// </summary>
    public class HistoryItemFindBetterValueFilterBlockDetails : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 0x0FF8;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Informational;

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            /// <summary>
            /// Built at record time so the display methods only print the stored visualizers.
            /// </summary>
            public RejectedEvaluationVisualizer[] Rejected { get; set; }
        }

        public HistoryItemFindBetterValueFilterBlockDetails() : base(Id, ItemClass)
        { }

        /// <summary>
        /// The generic parameter T, which must derive from GdsPQ, is the entry type of the filter
        /// result passed to CreateAsync.
        /// </summary>
        public static async Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync<T>(DataContext context, GdsSession gdsSession, 
            GdsBooking book, string pcc, PricesFilterResult<T> filterResult, System.Threading.CancellationToken ct) where T : GdsPQ
        {
            var rejected = new List<RejectedEvaluationVisualizer>();
            // A null Rejected collection is treated as empty, so the stored array exists even when
            // nothing was rejected.
            foreach (var rejectedPq in filterResult.Rejected ?? Array.Empty<RejectedPq<T>>())
            {
                // Each visualizer is awaited before the next one starts, so the stored array keeps
                // the order of filterResult.Rejected.
                var visualizer = await RejectedEvaluationVisualizer.CreateAsync<T>(context, book, rejectedPq, ct).ConfigureAwait(false);
                rejected.Add(visualizer);
            }
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, Error = filterResult.ErrorMsg, Rejected = rejected.ToArray() };
            // Reached only after the loop ends; an exception from any CreateAsync call means no
            // event is recorded.
            return await RecordAsync(context, Id, ItemClass, gdsSession, d, ct).ConfigureAwait(false);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return "Filter results breakdown";
            // The country part is added only for a non-blank code.
            string country = GdsOfficeInfo.GetOfficeInfo(context, d.Gds, d.Pcc)?.GetCountryCode(context);
            string countryPart = string.IsNullOrWhiteSpace(country) ? "" : " (" + country + ")";
            return $"{GdsSession.PccName(d.Gds)} '{d.Pcc}'{countryPart}: Filter results breakdown";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            var sb = new StringBuilder();
            // The error block is added only for a non-empty message and is followed by a blank
            // line.
            if (!string.IsNullOrEmpty(d.Error))
            {
                sb.AppendLine("Error message:").AppendLine(d.Error).AppendLine();
            }
            foreach (var pq in d.Rejected)
            {
                // The flag list matches the one in ShowHtmlDetails, so the text and HTML views
                // show the same fields.
                pq.Print(d.Gds, GdsPQ.DisplayFlags.Date | GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Farebasis |
                    GdsPQ.DisplayFlags.Carrier | GdsPQ.DisplayFlags.MoneyDetails | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.Tattoo |
                    GdsPQ.DisplayFlags.PCC | GdsPQ.DisplayFlags.Remark | GdsPQ.DisplayFlags.Creator | GdsPQ.DisplayFlags.Command |
                    GdsPQ.DisplayFlags.Penalties | GdsPQ.DisplayFlags.Ttl | GdsPQ.DisplayFlags.Brand | GdsPQ.DisplayFlags.ProblemBaggage | GdsPQ.DisplayFlags.Status, sb, 1);
                sb.AppendLine();
            }
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(d.Error))
            {
                // The inner Line call writes the heading and returns the builder; the outer call
                // then writes the message in Error style.
                HistoryHtmlStringBuilderHelper.Line(HistoryHtmlStringBuilderHelper.Line(sb, "Error message:"), d.Error, 0, HistoryHtmlStyleEnum.Error);
            }
            foreach (var pq in d.Rejected)
            {
                pq.PrintHtml(d.Gds, GdsPQ.DisplayFlags.Date | GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Farebasis |
                     GdsPQ.DisplayFlags.Carrier | GdsPQ.DisplayFlags.MoneyDetails | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.Tattoo |
                     GdsPQ.DisplayFlags.PCC | GdsPQ.DisplayFlags.Remark | GdsPQ.DisplayFlags.Creator | GdsPQ.DisplayFlags.Command |
                     GdsPQ.DisplayFlags.Penalties | GdsPQ.DisplayFlags.Ttl | GdsPQ.DisplayFlags.Brand | GdsPQ.DisplayFlags.ProblemBaggage | GdsPQ.DisplayFlags.Status, sb, 1);
                // Called with true after each rejected entry to separate it from the next.
                HistoryHtmlStringBuilderHelper.Line(sb, true);
            }
            return sb.ToString();
        }
    }
}
