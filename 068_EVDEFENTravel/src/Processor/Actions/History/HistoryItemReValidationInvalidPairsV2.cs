/*
 * Records and renders coupon/segment mismatches from TicketResultV2 results. At record time these
 * are converted into a CouponSegmentCompareResultVisualizer, and the visualizer is stored as the
 * payload. Record and RecordAsync build the payload the same way and return the HistoryEvent
 * created by the base. On display, the stored visualizer is read back and its Print method does
 * all formatting: plain text for ShowDetails and HTML for ShowHtmlDetails.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemReValidationInvalidPairsV2 : HistoryItemBase
    {
        /// <summary>
        /// 5503 is a separate id from the 5100 used by HistoryItemReValidationInvalidPairs, so the
        /// two kinds are told apart.
        /// </summary>
        const int Id = 5503;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        
        public HistoryItemReValidationInvalidPairsV2 ()
            : base (Id, ItemClass)
        { }

        public class Data
        {
            public CouponSegmentCompareResultVisualizer NonValid { get; set; }

            public Data () 
            { }
        }

        public static HistoryEvent Record (
            DataContext context,
            GdsSession gdsSession,
            HasMismatchedCouponsCondition.TicketResultV2[] nonValid)
        {
            // The conversion happens before storing, so the event holds the visualizer rather than
            // the raw results. Both overloads pass the same two false flags to Create, so sync and
            // async records have the same shape.
            return Record (context, Id, ItemClass, gdsSession,
                new Data {
                    NonValid = CouponSegmentCompareResultVisualizer.Create(nonValid, false, false) });
        }

        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            HasMismatchedCouponsCondition.TicketResultV2[] nonValid, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                new Data {
                    NonValid = CouponSegmentCompareResultVisualizer.Create(nonValid, false, false) }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The title is singular only when the visualizer holds exactly one result. A null at
            // any level, or any other count, gives the plural.
            if (data?.NonValid?.Results?.Length == 1)
                return "Coupon does not match segment.";
            else
                return "Coupons do not match segments.";
        }

        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder ();
            // Print with its default arguments writes the plain-text form into sb.
            data.NonValid.Print(sb);

            return sb.ToString();
        }

        public override string ShowHtmlDetails (DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder ();
            // The HTML variant passes 0 and true to Print, and returns whatever markup Print
            // appends.
            data.NonValid.Print(sb, 0, true);

            return sb.ToString();
        }
    }
}
