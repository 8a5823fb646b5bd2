/*
 * Records and shows the successful outcome of the ticket-validity condition: the tickets found
 * valid, each with its coupons. Record and RecordAsync reduce every valid GdsTicket to its display
 * number and coupon collection and store them through FastRecord or its awaited form. ShowTitle
 * and ShowDetails read that Data back; the title wording depends on ForAllPaxAndSegments and on
 * whether exactly one ticket is stored.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

using CN = System.Runtime.CompilerServices.CallerMemberNameAttribute;
using CA = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemTicketValidForFlightConditionTrue : HistoryItemConditionBase
    {
        private const int Id    = 0x1b65;       // 7013
        private const WorkHistoryItemClassEnum ItemClass    = WorkHistoryItemClassEnum.Info;


        public HistoryItemTicketValidForFlightConditionTrue() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition, GdsTicket[] valid)
        {
            Data            data    = new Data
            {
                ConditionId         = condition.Id,
                Valid               = valid.Select(x => new TicketCouponsInfo(x.DisplayTicketNo, x.Coupons)).ToArray()
            };
            HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition, GdsTicket[] valid, CancellationToken ct)
        {
            Data            data    = new Data
            {
                ConditionId         = condition.Id,
                Valid               = valid.Select(x => new TicketCouponsInfo(x.DisplayTicketNo, x.Coupons)).ToArray()
            };
            await HistoryItemBase.FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);

            // With ForAllPaxAndSegments true, one ticket reads as "valid for the flight ticket"
            // and any other count as "all the necessary tickets". Otherwise the title becomes a
            // heading for the list, singular only for one ticket. Unreadable data falls through to
            // "Found valid tickets:".
            return data?.ForAllPaxAndSegments == true 
                ? data?.Valid?.Length == 1 
                    ? "The reservation has valid for the flight ticket."
                    : "The reservation has all the necessary tickets for the flights."
                : data?.Valid?.Length == 1 
                    ? "Found valid ticket:"
                    : "Found valid tickets:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);
            if (null == data?.Valid) return null;

            StringBuilder   sb      = new StringBuilder();

            foreach (TicketCouponsInfo item in data.Valid)
            {
                // Each ticket prints as "#number" on its own line, followed by one tab-indented
                // line per coupon using the coupon's ToString text.
                sb.AppendFormat("#{0}\n", item.TicketNo);

                foreach (GdsTicketCoupon coupon in item.Coupons)
                {
                    sb.AppendFormat("\t{0}\n", coupon);
                }
            }

            return sb.ToString();
        }

        // ======================================================================
        // Data package
        // ======================================================================

        public class Data : DataBase
        {
            public bool                                     ForAllPaxAndSegments    { get; set; }
            public TicketCouponsInfo[]                      Valid                   { get; set; }
        }
    }
}
