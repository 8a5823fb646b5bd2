/*
 * Records and renders a history entry for a refund-rules lookup on one ticket. Record copies four
 * values into Data and hands it to FastRecord: the ticket number, whether a rule matched, the rule
 * name and the waiver code. ShowTitle and ShowDetails later read the same Data back from the event
 * through GetData.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCheckRefundableByRulesResult : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            public string? TicketNo { get; set; }
            public bool IsFound { get; set; }
            public string? RuleName { get; set; }
            public string? WaiverCode { get; set; }
        }
        /// <summary>
        /// Id and ItemClass are passed both to the base constructor and to FastRecord, so the
        /// stored entry and this display class share them.
        /// </summary>
        private const int Id = 5345;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Warning;
        public HistoryItemCheckRefundableByRulesResult() : base(Id, ItemClass) { }
        public static void Record(BrivoLio.DataContext context, string displayTicketNo, GdsTicketRefundableCarrierRules.GdsTicketRefundableCarrierRulesResult result)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null, (object)new Data { TicketNo = displayTicketNo, IsFound = result.Result.IsFound, RuleName = result.Rule?.Name, WaiverCode = result.Result?.WaiverCode });
        }
        public override string? ShowTitle(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCheckRefundableByRulesResult.Data>(historyEvent);
            // When no Data can be read, IsFound is not true, so the title falls back to "NOT
            // FOUND" with an empty ticket number.
            return "Refund rules " + (data?.IsFound == true ? "FOUND" : "NOT FOUND") + " for ticket " + data?.TicketNo;
        }

        public override string? ShowDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCheckRefundableByRulesResult.Data>(historyEvent);
            if (data == null)
                return (string?)null;
            // Unlike the title, the details are withheld entirely when Data is missing. A null
            // rule name or waiver code prints as an empty value after its label.
            return $"Refund rules {(data.IsFound ? "FOUND" : "NOT FOUND")}\nRule name: {data.RuleName}\nWaiver code: {data.WaiverCode}";
        }
    }
}
