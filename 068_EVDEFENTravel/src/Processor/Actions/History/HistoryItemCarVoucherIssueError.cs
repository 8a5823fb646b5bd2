/*
 * Records and renders a fatal history event for a failed voucher issuance on one car segment.
 * RecordAsync builds a Data payload with a visualizer of that single segment and the error lines,
 * and passes it to the base RecordAsync with this class's Id and ItemClass. ShowDetails and
 * ShowHtmlDetails read the payload back and print the errors ahead of the segment, as plain text
 * or through the HTML helper. CleanupPersonalDataAsync lets the visualizer remove passenger data
 * and then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemCarVoucherIssueError : HistoryItemBase
    {
        public class Data
        {
            public CarSegmentVisualizer Visualizer { get; set; }
            public string[] Error { get; set; }
        }

        private const int Id = 5525;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

        public HistoryItemCarVoucherIssueError() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment carSegment, GdsSession.GdsFunctionResult result, CancellationToken ct = default)
        {
            // A null or empty ErrorsAndWarnings makes the lifted comparison false, so Error falls
            // back to a one-element array holding session.LastCommandError.
            return RecordAsync(context, Id, ItemClass, session, new Data
            {
                Visualizer = CarSegmentVisualizer.Create(context, book, new[] { carSegment }),
                Error = (result.ErrorsAndWarnings?.Length > 0) ?
                    result.ErrorsAndWarnings : new[] { session.LastCommandError },
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Voucher issuance for the car segment ended with an error.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no visualizer the details are null, even when errors were stored.
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();
            if (data.Error?.Length > 0)
            {
                // One entry prints Error: and two or more print Errors:. A single null entry still
                // counts as one, and AppendLine writes only a line break for it.
                sb.AppendLine(data.Error.Length == 1 ? "Error:" : "Errors:");
                foreach (var e in data.Error)
                {
                    sb.AppendLine(e);
                }
            }

            data.Visualizer.Print(sb, 0, "Car segment:");

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();
            if (data.Error?.Length > 0)
            {
                HistoryHtmlStringBuilderHelper.Line(sb, data.Error.Length == 1 ? "Error:" : "Errors:");
                foreach (var e in data.Error)
                {
                    HistoryHtmlStringBuilderHelper.Line(sb, e, 1, HistoryHtmlStyleEnum.Code);
                }
            }

            data.Visualizer.Print(sb, 0, "Car segment:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // The pattern fails when Data is null or of another type, and then nothing is saved.
            if (!(historyEvent.Data is Data data))
            {
                return false;
            }

            if (data.Visualizer != null) await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            // The save runs even without a visualizer, and its result is returned.
            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

    }
}
