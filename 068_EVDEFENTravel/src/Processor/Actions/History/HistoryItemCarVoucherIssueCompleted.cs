/*
 * Records and renders a trace history event reporting that vouchers were issued for car segments.
 * Record and RecordAsync build a CarSegmentVisualizer from the booking and its car segments and
 * store it as the payload. ShowTitle picks singular or plural wording from the visualizer's count,
 * and ShowDetails and ShowHtmlDetails print it as text or HTML. CleanupPersonalDataAsync has the
 * visualizer scrub destroyed passenger data and then saves the event again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    [HistoryItemDecoratorClass]
    public class HistoryItemCarVoucherIssueCompleted : HistoryItemBase
    {
        private const int Id = 5526;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

        public HistoryItemCarVoucherIssueCompleted()
            : base(Id, ItemClass)
        {
        }

        public class Data
        {
            /// <summary>
            /// Built once when the event is recorded; every display and cleanup method works from
            /// this object.
            /// </summary>
            public CarSegmentVisualizer Visualizer { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, 
            GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments)
        {
            FastRecord(context, Id, ItemClass, session, new Data
            {
                Visualizer=CarSegmentVisualizer.Create(context, book, allCarSegments),
            });
        }

        public static Task RecordAsync(BrivoLio.DataContext context, 
            GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, session, new Data
            {
                Visualizer=CarSegmentVisualizer.Create(context, book, allCarSegments),
            }, ct);
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The singular wording is used only for exactly one segment; zero, several, or a
            // missing payload give the plural.
            if(data?.Visualizer?.Count == 1)
                return "Voucher issuance for car segment has been successfully completed.";
            return "Voucher issuance for car segments has been successfully completed.";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;
            
            StringBuilder sb = new StringBuilder();
            // The heading passed to Print follows the same count rule as the title.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:");
            return sb.ToString();
        }

        public override string? ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;
            
            StringBuilder sb = new StringBuilder();
            // Differs from the text version only by the trailing true argument passed to Print.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Reads the payload straight from historyEvent.Data instead of through GetData; if the
            // payload is of another type, the method returns false without saving.
            if (historyEvent.Data is not Data data)
                return false;
            // A null visualizer skips the scrub, but the event is still saved, and the result of
            // SaveAsync becomes the method's result.
            if (data.Visualizer != null) await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
            return await historyEvent.SaveAsync(context, ct: ct);
        }
    }
}
