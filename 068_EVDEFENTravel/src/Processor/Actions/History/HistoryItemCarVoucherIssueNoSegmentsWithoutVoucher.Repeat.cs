/*
 * Records a warning history event when every car segment already has a voucher, so no issuance is
 * needed. Record keeps a visualizer of the segments passed in. ShowDetails and ShowHtmlDetails
 * render them under a heading worded by their count. CleanupPersonalDataAsync clears passenger
 * data from that visualizer and persists the event.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher: HistoryItemBase
	{
		public HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
			public CarSegmentVisualizer Visualizer { get; set; }
		}

		private const int Id = 5522;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public static void Record(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments)
		{
			// All passed segments are stored, letting a reader confirm that each one already
			// carries a voucher.
			FastRecord(context, Id, ItemClass, session, new Data() { Visualizer= CarSegmentVisualizer.Create(context, book, allCarSegments) });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "There are no car segments without vouchers. Voucher issuance is not required.";
		}

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

            // A missing payload or visualizer yields no details rather than an empty string.
            if (data?.Visualizer == null) return null;

			StringBuilder sb = new StringBuilder();

			// The heading is singular only when Count is exactly 1; for example, two segments
			// print "Car segments:".
			data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", false);

			return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data?.Visualizer == null) return null;

            StringBuilder sb = new StringBuilder();

            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // A payload of any other type makes the method return false without saving. A null
            // visualizer is skipped, but the event is still saved and that result returned.
            if (!(historyEvent.Data is HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher.Data data))
                return false;

            if (data.Visualizer != null)
                await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct);

            return await historyEvent.SaveAsync(context, false, ct);
        }
    }
}
