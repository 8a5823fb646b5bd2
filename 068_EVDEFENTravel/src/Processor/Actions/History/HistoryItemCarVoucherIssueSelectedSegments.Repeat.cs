/*
 * Records an info history event listing the car segments chosen for voucher issuance, along with
 * the GDS and the PCC used. Record captures the visualizer, the session's GDS type and the given
 * PCC. The title and both detail renderers read them back through GetData.
 * CleanupPersonalDataAsync removes passenger data from the visualizer and saves the event.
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
	public class HistoryItemCarVoucherIssueSelectedSegments: HistoryItemBase
	{
		public HistoryItemCarVoucherIssueSelectedSegments():
			base(Id, ItemClass)
		{

		}

		public class Data
		{
			public CarSegmentVisualizer Visualizer { get; set; }

            /// <summary>
            /// PCC the issuance runs under; it is shown only when it is not blank.
            /// </summary>
            public string Pcc { get; set; }

            /// <summary>
            /// GDS type taken from the session, used only to get the display name for the PCC
            /// label.
            /// </summary>
            public GdsEnum Gds { get; set; }
		}

		private const int Id = 5524;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public static void Record(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments, string workPcc)
		{
			FastRecord(context, Id, ItemClass, session, new Data() { Visualizer = CarSegmentVisualizer.Create(context, book, allCarSegments), Gds = session.GDSType, Pcc = workPcc });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
            Data data = GetData<Data>(historyEvent);

            // When the data or the visualizer is missing, Count is null and the comparison with 1
            // is false, so the plural title is used.
            return data?.Visualizer?.Count == 1 ? $"Car segment has been selected for voucher issuance." : $"Car segments have been selected for voucher issuance.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data?.Visualizer == null) return null;

            StringBuilder sb = new StringBuilder();

            // The label comes from GdsSession.PccName for the stored GDS and is followed by the
            // PCC value. A null, empty or whitespace PCC leaves the line out.
            if (!string.IsNullOrWhiteSpace(data.Pcc)) sb.Append($"Issuance {GdsSession.PccName(data.Gds)}: ").AppendLine(data.Pcc);

            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", false);

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data?.Visualizer == null) return null;

            StringBuilder sb = new StringBuilder();

            // The HTML form wraps the same label and value between LineStart and LineEnd rather
            // than ending with AppendLine.
            if (!string.IsNullOrWhiteSpace(data.Pcc)) sb.LineStart().Append($"Issuance {GdsSession.PccName(data.Gds)}: ").Append(data.Pcc).LineEnd();

            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false when the payload is not this item's Data. Otherwise it cleans the
            // visualizer if one exists and returns the save result.
            if (!(historyEvent.Data is HistoryItemCarVoucherIssueSelectedSegments.Data data))
                return false;

            if (data.Visualizer != null)
                await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct);

            return await historyEvent.SaveAsync(context, false, ct);
        }
    }
}
