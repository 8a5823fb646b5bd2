/*
 * Records the conditions a better-price search starts with and renders them later as text or HTML.
 * RecordAsync awaits a PricingVisualizer for the booking and pricing, then stores it with the
 * search conditions and the current baggage conditions. Events holding a visualizer use the new
 * format. Older events that hold only the obsolete Pnr, BookDate and Pricing fields are shown as
 * text by reloading the booking, or as HTML by the base renderer. Personal-data cleanup works only
 * through the visualizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueParameters : HistoryItemBase
    {
        private const int Id = 4010;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFindBetterValueParameters() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The visualizer is created and awaited before FastRecord runs, so a cancelled token or a
        /// failure there means nothing is recorded.
        /// </summary>
        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, IGdsPricing pricing, FindBetterValueConditions conditions, SegmentBaggageCondition[] currentBaggageConditions, CancellationToken ct)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                P = await PricingVisualizer.CreateAsync(context, book, pricing, ct),
                Conditions = conditions?.CopyForHistory(),
                CurrentBaggageConditions = currentBaggageConditions
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Finding the better price.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            if (dt == null) return null;

            // New format
            if (dt.P != null)
            {
                var res = new StringBuilder();

                res.AppendLine("Finding the better price will be made with the following conditions:");
                // The visualizer writes its own lines into the builder at indent level 1.
                dt.P.Print(dt.Gds, res, 1);
                // Conditions may be null at record time, since Record lets a null through.
                res.AppendLine(dt.Conditions?.ToString());

                // For a null array the lifted comparison is false, so the heading is skipped just
                // as it is for an empty one.
                if (dt.CurrentBaggageConditions?.Length > 0)
                {
                    res.AppendLine("Current baggage conditions:");
                    foreach (var bc in dt.CurrentBaggageConditions)
                    {
                        res.Append('\t').AppendLine(bc.ToHumanString(false));
                    }
                }

                return res.ToString();
            }

            // Old format
            var book = GdsBooking.GetBooking(context, dt.Gds, dt.Pnr, dt.BookDate, false);
            // In the old format, the booking is reloaded from the stored Pnr and BookDate so the
            // obsolete Pricing can print itself. Two baggage conditions X and Y come out as a tab,
            // X, a CRLF break, a tab and Y under their heading.
            return dt.CurrentBaggageConditions?.Length > 0
                ? $"Finding the better price will be made with the following conditions:\n{dt.Pricing.ToString(context, book)}\n{dt.Conditions.ToString()}\nCurrent baggage conditions:\n\t{string.Join("\r\n\t", dt.CurrentBaggageConditions.Select(bc => bc.ToHumanString(false)))}"
                : "Finding the better price will be made with the following conditions:\n" + dt.Pricing.ToString(context, book) + "\n" + dt.Conditions.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            if (dt == null) return null;

            // New format
            if (dt.P != null)
            {
                var res = new StringBuilder();

                HistoryHtmlStringBuilderHelper.Paragraph(res, "Finding the better price will be made with the following conditions:") ;
                dt.P.PrintHtml(dt.Gds, res, 1);
                // Missing conditions are left out of the HTML, whereas the text path prints an
                // empty line for them.
                dt.Conditions?.PrintHtml(res, 1);
                if (dt.CurrentBaggageConditions?.Length > 0)
                {
                    HistoryHtmlStringBuilderHelper.Paragraph(res, "Current baggage conditions:");
                    foreach (var bc in dt.CurrentBaggageConditions)
                    {
                        // Each baggage condition becomes one default-style line at indent level 1,
                        // opened with LineStart and finished with LineEnd.
                        HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(res, 1, HistoryHtmlStyleEnum.Default, null).Append(bc.ToHumanString(false)));
                    }
                }

                return res.ToString();
            }

            // Old format
            return base.ShowHtmlDetails(context, historyEvent);
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Events whose Data is absent or of another type are reported as not processed.
            if (historyEvent.Data is not Data data) return false;

            var processed = false;
            // Only the visualizer is cleaned. Old-format events leave processed false, so nothing
            // is saved and false is returned.
            if (data.P != null) processed = await data.P.CleanupPersonalDataAsync(context, destroyed, ct);

            // Process only if there was PNR or any other object requested
            if (processed) return await historyEvent.SaveAsync(context, false, ct);
            else return false;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            [Obsolete("Use PricingVisualizer")]
            public string Pnr { get; set; }

            [Obsolete("Use PricingVisualizer")]
            public DateTime BookDate { get; set; }

            [Obsolete("Use PricingVisualizer")]
            public IGdsPricing Pricing { get; set; }

            public PricingVisualizer P { get; set; }

            public FindBetterValueConditions Conditions { get; set; }
            public SegmentBaggageCondition[] CurrentBaggageConditions { get; set; }
        }
    }
}
