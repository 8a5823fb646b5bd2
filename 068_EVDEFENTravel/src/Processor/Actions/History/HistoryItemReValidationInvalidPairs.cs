/*
 * Records and renders a history event for tickets whose coupons did not match the reservation's
 * flight segments. Record wraps the ticket results in a Data payload and hands it to FastRecord
 * with this class's fixed id and Info class. ShowTitle and ShowDetails later read the same payload
 * back with GetData<Data>. ShowTitle picks a singular or plural title, and ShowDetails builds a
 * plain-text report per ticket. The Id and ItemClass constants are shared by the constructor and
 * Record, so both pass the same values to the base.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemReValidationInvalidPairs : HistoryItemBase
    {
        /// <summary>
        /// 5100 identifies this item kind and is passed both to the base constructor and to
        /// FastRecord.
        /// </summary>
        const int Id = 5100;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        
        public HistoryItemReValidationInvalidPairs ()
            : base (Id, ItemClass)
        { }

        /// <summary>
        /// Payload stored with the event; both Show methods read it back through
        /// GetData&lt;Data&gt;.
        /// </summary>
        public class Data
        {
            public HasMismatchedCouponsCondition.TicketResult[] NonValid { get; set; }

            public Data () 
            { }
        }

        public static void Record (
            DataContext context,
            GdsSession gdsSession,
            HasMismatchedCouponsCondition.TicketResult[] nonValid)
        {
            // The results are stored as given, with no filtering. ShowDetails later skips entries
            // whose Differences are empty.
            FastRecord (context, Id, ItemClass, gdsSession, new Data { NonValid = nonValid });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The title is singular only when exactly one result is stored. A missing payload, a
            // null array, or zero or several entries all give the plural: for null data,
            // null?.Length == 1 is false, and Length 3 is not 1.
            if (data?.NonValid?.Length == 1)
                return "Coupon does not match segment.";
            else
                return "Coupons do not match segments.";
        }

        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a readable payload no details text is produced.
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder ();
            foreach (var x in data.NonValid)
            {
                // A result with null or empty Differences prints no header. It still gets the
                // blank separator appended after this block.
                if (x.Differences?.Length > 0)
                {
                    // One number prints as "Ticket #A:", while several are joined as "Tickets #A,
                    // #B:".
                    if (x.DisplayTicketNos.Length == 1)
                        sb.AppendFormat ("Ticket #{0}:\n", x.DisplayTicketNos [0]);
                    else
                        sb.AppendFormat ("Tickets {0}:\n", string.Join (", ", x.DisplayTicketNos.Select(x => "#"+x)));
                    // Each difference takes at most one of three branches: one compared segment
                    // with its differing fields, several candidate segments listed, or no
                    // candidate at all. Exactly one candidate without a CompareSegment prints only
                    // the coupon line.
                    foreach (var difference in x.Differences)
                    {
                        sb.AppendFormat ("\tCoupon:  {0}", difference.Coupon.ToString (false));
                        sb.AppendLine ();
                        if (difference.CompareSegment != null)
                        {
                            sb.AppendFormat ("\tSegment: {0}\n", difference.CompareSegment.ToString ());
                            sb.AppendFormat ("\tDiffers in: {0}\n", difference.DifferenceType.DifferencesToHumanString(", "));
                        }
                        else if (difference.CandidateSegments?.Length > 1)
                        {
                            foreach (var seg in difference.CandidateSegments)
                                sb.AppendFormat ("\tSegment: {0}\n", seg.ToString ());
                            sb.AppendLine ("\tMultiple segments matching the coupon.");
                        }
                        else if ((difference.CandidateSegments?.Length ?? 0) == 0)
                        {
                            sb.AppendLine ("\tNo segments matching the coupon.");
                        }
                    }
                }
                // A blank line separates every result, including those that printed nothing.
                sb.AppendLine ();
            }

            return sb.ToString();
        }
    }
}
