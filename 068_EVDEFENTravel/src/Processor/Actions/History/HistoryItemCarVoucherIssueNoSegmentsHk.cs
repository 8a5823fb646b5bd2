/*
 * Records an informational event when no car segment in the reservation has HK status. Its payload
 * is a visualizer built from every car segment passed in, so the details show what was checked.
 * ShowDetails and ShowHtmlDetails print that visualizer under a singular or plural heading.
 * CleanupPersonalDataAsync cleans passenger data through it and then saves the event again.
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
    public class HistoryItemCarVoucherIssueNoSegmentsHk : HistoryItemBase
    {
        public class Data
        {
            public CarSegmentVisualizer Visualizer { get; set; }
        }

        private const int Id = 5523;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCarVoucherIssueNoSegmentsHk() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, session, new Data
            {
                Visualizer = CarSegmentVisualizer.Create(context, book, allCarSegments)
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no car segments with an HK status for voucher issuance.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The null checks allow for GetData returning null, and a missing visualizer yields no
            // details at all.
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // A Count of 1 gives Car segment:. Any other count, 0 included, gives Car segments:.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:");

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // Same heading rule as the text version, with an added true argument to Print.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false without saving when the stored data is null or not this Data type.
            // Otherwise it returns the save result, whether or not a visualizer was present.
            if (!(historyEvent.Data is Data data))
            {
                return false;
            }

            if (data.Visualizer != null) await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
