/*
 * Records an informational event when none of the car segments has a future date usable for
 * voucher issuance. The payload keeps a visualizer of all the car segments given. The text and
 * HTML renderers print those segments under a heading whose form follows the count.
 * CleanupPersonalDataAsync cleans passenger data in the visualizer, then saves the event and
 * returns the save result.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemCarVoucherIssueSegmentsInPast : HistoryItemBase
    {
        public class Data
        {
            public CarSegmentVisualizer Visualizer { get; set; }
        }

        private const int Id = 5521;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCarVoucherIssueSegmentsInPast() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, session, new Data
            {
                Visualizer = CarSegmentVisualizer.Create(context, book, allCarSegments)
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no car segments with a future date available for voucher issuance.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null data or a null visualizer makes the details null, so nothing is shown under the
            // title.
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // Heading example: three segments give Car segments:, and one gives Car segment:.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:");

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // Mirrors the plain-text call, adding true as the last argument to Print.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false with no save when the event data is missing or is not this Data type.
            if (!(historyEvent.Data is Data data))
            {
                return false;
            }

            if (data.Visualizer != null) await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            // Reached whether or not a visualizer existed; the method reports the save's outcome.
            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
