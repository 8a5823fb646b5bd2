/*
 * Records an informational event stating that no car segment lacks a voucher, so no issuance is
 * needed. The payload is a visualizer of the whole allCarSegments array. The text and HTML detail
 * methods print it under a heading that follows its count. CleanupPersonalDataAsync removes
 * passenger data through the visualizer and then saves the event.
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
    public class HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher : HistoryItemBase
    {
        public class Data
        {
            public CarSegmentVisualizer Visualizer { get; set; }
        }

        private const int Id = 5522;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments, CancellationToken ct)
        {
            // The whole allCarSegments array goes to the visualizer, so the details show the
            // segments the decision was made from.
            return FastRecordAsync(context, Id, ItemClass, session, new Data
            {
                Visualizer = CarSegmentVisualizer.Create(context, book, allCarSegments)
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no car segments without vouchers. Voucher issuance is not required.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // Count 1 gives the singular heading. 0, 2 or more give the plural.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:");

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // Same heading rule as ShowDetails, with the extra true argument for the HTML call.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Data that is null or of another type returns false and skips both cleanup and save.
            if (!(historyEvent.Data is Data data))
            {
                return false;
            }

            // A null visualizer skips cleanup but still leads to the save below, whose result is
            // returned.
            if (data.Visualizer != null) await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
