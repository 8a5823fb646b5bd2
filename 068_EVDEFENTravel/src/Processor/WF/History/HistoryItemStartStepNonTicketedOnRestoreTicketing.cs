/*
 * Logs that some segments were left without tickets during a restore-ticketing attempt, so
 * evaluation of the booking is postponed. RecordAsync first builds a PaxOnSegmentVisualizer from
 * the booking and the passenger-on-segment pairs and awaits it. Only then does it write the entry
 * through FastRecord. The text and HTML details print the stored visualizer under fixed headings.
 * CleanupPersonalDataAsync has the visualizer scrub personal data before the event is saved.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNonTicketedOnRestoreTicketing : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3167;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNonTicketedOnRestoreTicketing()
            : base(Id, ItemClass)
        {

        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

        #region Minmal recording

        public static async Task RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            GdsStartStep step,
            GdsBooking book,
            PaxOnSegment[] paxOnSegments,
            CancellationToken ct)
        {
            // The visualizer is awaited while the Data initializer is built, so FastRecord runs
            // only after it exists. ConfigureAwait(false) means the rest of the method does not
            // resume on the captured context.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Pons = await PaxOnSegmentVisualizer.CreateAsync(context, book, paxOnSegments, ct).ConfigureAwait(false),
            });
        }
        #endregion

        #region Methods

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Some segments were not ticketed. This is normal as this is an attempt to finalize the ticketing.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Nothing is printed when either the data or its visualizer is missing.
            if (data?.Pons == null)
                return null;

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("The evaluation of this booking has been postponed.");
            sb.AppendLine("Segments without tickets:");
            // The visualizer's lines follow the two fixed header lines.
            data.Pons.Print(sb, 0);
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Pons == null)
                return null;

            var sb = new System.Text.StringBuilder();
            // The HTML view uses the helper's paragraph and line blocks for the same headings as
            // the text view, followed by the visualizer's HTML output.
            global::BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(sb, "The evaluation of this booking has been postponed.");
            global::BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Line(sb, "Segments without tickets:");
            data.Pons.PrintHtml(sb, 0);
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Any other payload type is left untouched and reported as not cleaned.
            if (historyEvent.Data is not Data data)
                return false;
            // Cleanup runs only when a visualizer exists. The event is saved only when the
            // visualizer reports success, so a false result from it returns false without saving.
            var result = data.Pons != null;
            if (result) result = await data.Pons.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            // The save result becomes the method's result.
            if (result) return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
            return false;
        }
        #endregion

        #region Data

        public class Data : DataBase
        {
            public PaxOnSegmentVisualizer Pons { get; set; }
        }
        #endregion
    }
}
