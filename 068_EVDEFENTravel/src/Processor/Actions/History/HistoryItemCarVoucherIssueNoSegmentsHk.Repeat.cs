/*
 * Records a warning history event when none of a reservation's car segments has the HK status
 * needed for voucher issuance. Record stores a visualizer built from the segments the caller
 * passes. The two Show methods print those segments as plain text or HTML.
 * CleanupPersonalDataAsync removes passenger data from the visualizer and saves the event again.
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
	public class HistoryItemCarVoucherIssueNoSegmentsHk: HistoryItemBase
	{
		public HistoryItemCarVoucherIssueNoSegmentsHk():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
			public CarSegmentVisualizer Visualizer { get; set; }
		}

		private const int Id = 5523;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public static void Record(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments)
		{
			// The visualizer is built from every segment in allCarSegments, so the details show
			// what was checked rather than a filtered subset.
			FastRecord(context, Id, ItemClass, session, new Data() { Visualizer= CarSegmentVisualizer.Create(context, book, allCarSegments) });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "There are no car segments with an HK status for voucher issuance.";
		}

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

            if (data?.Visualizer == null) return null;

			StringBuilder sb = new StringBuilder();

			// Only exactly one segment gives the singular heading. Zero or three segments both
			// give "Car segments:".
			data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", false);

			return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data?.Visualizer == null) return null;

            StringBuilder sb = new StringBuilder();

            // Same output as ShowDetails, except the final flag asks the visualizer for HTML.
            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false if the payload is missing or of another type. Otherwise it cleans the
            // visualizer when present and returns the result of the save.
            if (!(historyEvent.Data is HistoryItemCarVoucherIssueNoSegmentsHk.Data data))
                return false;

            if (data.Visualizer != null)
                await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct);

            return await historyEvent.SaveAsync(context, false, ct);
        }
    }
}
