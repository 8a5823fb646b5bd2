/*
 * Start-step history entry, with a fixed id and Info class, saying that the booking has ticket
 * coupons that do not match its segments. The title is fixed. The details come from the event's
 * stored data: the per-ticket results of the mismatched coupons condition are written by that
 * condition's own history formatter. An event without data shows no details.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.Gds;
using BrivoLio.History;
using BrivoLio.Tickets;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    [Obsolete("Obsolete")]
    public class HistoryItemStartStepMismatchSegmentAndCoupon : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3098;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepMismatchSegmentAndCoupon()
            : base(Id, ItemClass)
        {
            
        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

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
            // Uses the condition entry's formatter, so both entries print ticket results in the
            // same way.
            HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, sb);
            return sb.ToString();
        }

        #endregion

        #region Data

        public class Data : DataBase
        {
            /// <summary>
            /// Per-ticket results of the mismatched coupons condition, kept with the event and read
            /// back through GetData in ShowDetails.
            /// </summary>
            public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
        }
        #endregion
    }
}
