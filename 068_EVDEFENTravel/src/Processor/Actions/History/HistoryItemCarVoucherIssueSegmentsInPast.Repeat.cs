/*
 * Records a warning history event when none of the car segments has a future date, so no voucher
 * can be issued. Record stores a visualizer of the passed segments. The Show methods print them
 * under a singular or plural heading, as text or HTML. CleanupPersonalDataAsync scrubs passenger
 * data from the visualizer and saves the event.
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
	public class HistoryItemCarVoucherIssueSegmentsInPast: HistoryItemBase
	{
		public HistoryItemCarVoucherIssueSegmentsInPast():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
			public CarSegmentVisualizer Visualizer { get; set; }
		}

		private const int Id = 5521;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public static void Record(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments)
		{
			// Every segment in allCarSegments goes into the visualizer, so the past dates that
			// blocked issuance can be seen in the details.
			FastRecord(context, Id, ItemClass, session, new Data() { Visualizer= CarSegmentVisualizer.Create(context, book, allCarSegments) });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "There are no car segments with a future date available for voucher issuance.";
		}

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

            // Null is returned when the event has no payload or no visualizer.
            if (data?.Visualizer == null) return null;

			StringBuilder sb = new StringBuilder();

			// One segment gives "Car segment:"; any other count, zero included, gives "Car
			// segments:".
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
            // A foreign or absent payload returns false. Otherwise the visualizer is cleaned if
            // present, and the result of saving the event is returned.
            if (!(historyEvent.Data is HistoryItemCarVoucherIssueSegmentsInPast.Data data))
                return false;

            if (data.Visualizer != null)
                await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct);

            return await historyEvent.SaveAsync(context, false, ct);
        }
    }
}
