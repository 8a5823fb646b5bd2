/*
 * Records a history entry for a start step that found ticket coupons not matching segments, using
 * the V2 ticket results. RecordAsync does not store the raw results. It converts them once into a
 * CouponSegmentCompareResultVisualizer and stores that. ShowDetails and ShowHtmlDetails both print
 * from the stored visualizer, one as text and one as HTML.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepMismatchSegmentAndCouponV2 : HistoryItemStepBase
    {
        #region Boilerplate

        private const int Id = 3172;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepMismatchSegmentAndCouponV2()
            : base(Id, ItemClass)
        {
        }
        #endregion Boilerplate
        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(
            DataContext context, 
            GdsSession gdsSession,
            GdsStartStep step,
            HasMismatchedCouponsCondition.TicketResultV2[] results,
            CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Results = CouponSegmentCompareResultVisualizer.Create(results, false, false)
                }, ct);
        }
        #endregion
        #region Methods

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation has ticket coupons that do not correspond to segments.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            var sb = new StringBuilder();
            // The same stored visualizer serves both views; here Print is called without the third
            // argument.
            data.Results.Print(sb, 0);
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            var sb = new StringBuilder();
            // The extra true argument is the only difference from ShowDetails and yields the form
            // returned as HTML details.
            data.Results.Print(sb, 0, true);
            return sb.ToString();
        }
        #endregion

        #region Data

        public class Data : DataBase
        {
            /// <summary>
            /// Holds the results already converted at record time, so display needs no access to
            /// the condition.
            /// </summary>
            public CouponSegmentCompareResultVisualizer Results { get; set; }
        }
        #endregion
    }
}
