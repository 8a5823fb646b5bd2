/*
 * Records an informational event naming the car segments chosen for voucher issuance. The same
 * event also keeps the GDS type and the working PCC. RecordAsync takes the GDS type from the
 * session and the PCC from the caller. The title picks a singular or plural sentence from the
 * visualizer count. The detail methods put an issuance PCC line ahead of the segment list when a
 * PCC is stored. CleanupPersonalDataAsync cleans the visualizer's passenger data and then saves
 * the event.
 */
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
    public class HistoryItemCarVoucherIssueSelectedSegments : HistoryItemBase
    {
        /// <summary>
        /// Gds is captured when the event is recorded, so the PCC label later comes from the stored
        /// type, not from a live session.
        /// </summary>
        public class Data
        {
            public CarSegmentVisualizer Visualizer { get; set; }
            public string Pcc { get; set; }
            public GdsEnum Gds { get; set; }
        }

        private const int Id = 5524;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCarVoucherIssueSelectedSegments() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession session, GdsBooking book, GdsCarSegment[] allCarSegments, string workPcc, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, session, new Data
            {
                Visualizer = CarSegmentVisualizer.Create(context, book, allCarSegments),
                Gds = session.GDSType,
                Pcc = workPcc,
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null data or visualizer makes the lifted comparison true, so the plural sentence is
            // used. Only a Count of exactly 1 gives the singular one.
            return (data?.Visualizer?.Count != 1) ?
                "Car segments have been selected for voucher issuance." :
                "Car segment has been selected for voucher issuance.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // A null, empty or whitespace-only PCC leaves out the issuance line. Otherwise the
            // line reads Issuance, then the label from PccName for the stored Gds, then the PCC.
            if (!string.IsNullOrWhiteSpace(data.Pcc))
                sb.Append($"Issuance {GdsSession.PccName(data.Gds)}: ").AppendLine(data.Pcc);

            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:");

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Visualizer == null) return null;

            var sb = new StringBuilder();

            // Same line as the text version, wrapped between LineStart and LineEnd of the HTML
            // helper.
            if (!string.IsNullOrWhiteSpace(data.Pcc))
                HistoryHtmlStringBuilderHelper.LineEnd
                (
                    HistoryHtmlStringBuilderHelper.LineStart(sb).Append($"Issuance {GdsSession.PccName(data.Gds)}: ").Append(data.Pcc)
                );

            data.Visualizer.Print(sb, 0, data.Visualizer.Count == 1 ? "Car segment:" : "Car segments:", true);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Null or foreign data returns false without saving. In every other case the save
            // result is returned.
            if (!(historyEvent.Data is Data data))
            {
                return false;
            }

            if (data.Visualizer != null) await data.Visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
