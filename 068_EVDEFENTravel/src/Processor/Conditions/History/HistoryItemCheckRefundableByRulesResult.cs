/*
 * Records whether refund rules were found for a ticket and renders that result. RecordAsync copies
 * the display ticket number, the found flag, the matching rule's name and the waiver code from the
 * rules result into a Data payload stored through FastRecordAsync. The title and details are built
 * later from that stored copy alone.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCheckRefundableByRulesResult : HistoryItemConditionBase
    {
        private const int Id = 5345;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCheckRefundableByRulesResult() : base(Id, ItemClass) { }

        public class Data : DataBase
        {
            public string TicketNo { get; set; }

            /// <summary>
            /// Copied from the result's Result part; RuleName and WaiverCode may stay null when the
            /// rule or the result is absent.
            /// </summary>
            public bool IsFound { get; set; }

            public string RuleName { get; set; }

            public string WaiverCode { get; set; }
        }

        public static Task RecordAsync(DataContext context, string displayTicketNo, GdsTicketRefundableCarrierRules.GdsTicketRefundableCarrierRulesResult result, CancellationToken ct)
        {
            var data = new Data
            {
                TicketNo = displayTicketNo,
                IsFound = result.Result.IsFound,
                RuleName = result.Rule?.Name,
                WaiverCode = result.Result?.WaiverCode
            };

            return FastRecordAsync(context, Id, ItemClass, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null payload gives "NOT FOUND" and an empty ticket number, since concatenating a
            // null string adds nothing.
            return "Refund rules " + (data?.IsFound == true ? "FOUND" : "NOT FOUND") + " for ticket " + data?.TicketNo;
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // Each value goes on its own line; a null rule name or waiver code leaves its label
            // with nothing after it.
            return $"Refund rules {(data.IsFound ? "FOUND" : "NOT FOUND")}\n" +
                   $"Rule name: {data.RuleName}\n" +
                   $"Waiver code: {data.WaiverCode}";
        }
    }
}
