/*
 * Records and renders a fatal history event for a failed car-voucher issue on one car segment.
 * Record stores a visualizer for that single segment together with the error lines. ShowDetails
 * and ShowHtmlDetails read that data back to build plain-text or HTML output, listing the errors
 * before the segment. CleanupPersonalDataAsync strips passenger data from the stored visualizer
 * and saves the event again.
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
using BelbeRix.HtmlHistory;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemCarVoucherIssueError: HistoryItemBase
	{
		public HistoryItemCarVoucherIssueError():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
            public CarSegmentVisualizer Visualizer { get; set; }

			public string[] Error { get; set; }
		}

		private const int Id = 5525;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

		/// <summary>
		/// The segment is wrapped in a one-element array so the visualizer gets the same input
		/// shape as the multi-segment items. The GDS errors are used when there is at least one; a
		/// null or empty array falls back to a single entry holding session.LastCommandError. The
		/// result argument itself is dereferenced, so it must not be null.
		/// </summary>
		public static HistoryEvent Record(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment carSegment, GdsSession.GdsFunctionResult result)
		{
			return Record(context, Id, ItemClass, session, new Data() { Visualizer= CarSegmentVisualizer.Create(context, book, new GdsCarSegment[] { carSegment }), Error = result.ErrorsAndWarnings?.Length > 0 ? result.ErrorsAndWarnings : new string[] { session.LastCommandError } } );
		}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Voucher issuance for the car segment ended with an error.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
            Data data = GetData<Data>(historyEvent);

            // Without a visualizer nothing is shown, even when errors were stored.
            if (data?.Visualizer == null) return null;

            StringBuilder sb = new StringBuilder();

            if (data.Error?.Length > 0)
            {
                // The heading follows the count: one error gives "Error:", two or more give
                // "Errors:".
                sb.AppendLine(data.Error.Length == 1 ? "Error:" : "Errors:");

                foreach (string s in data.Error)
                {
                    sb.AppendLine(s);
                }
            }

            data.Visualizer.Print(sb, 0, "Car segment:", false);

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data?.Visualizer == null) return null;

            StringBuilder sb = new StringBuilder();

            if (data.Error?.Length > 0)
            {
                // Each error line is written at indent level 1 in the Error style.
                sb.Line(data.Error.Length == 1 ? "Error:" : "Errors:");

                foreach (string s in data.Error)
                {
                    sb.Line(s, 1, HistoryHtmlStyleEnum.Error);
                }
            }

            data.Visualizer.Print(sb, 0, "Car segment:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false when the stored payload is not this item's Data. Otherwise the event
            // is saved even when there is no visualizer to clean, and the save result is returned.
            if (!(historyEvent.Data is HistoryItemCarVoucherIssueError.Data data))
                return false;

            if (data.Visualizer != null)
                await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct);

            return await historyEvent.SaveAsync(context, false, ct);
        }
    }
}
