/*
 * Records and renders an info history entry, id 1080, for a refund rule that matched a ticket.
 * Record puts the ticket number, the IATA and carrier codes, the refundable result and the rule
 * name into Data and passes it to FastRecord with no GDS session. ShowDetails reads the payload
 * back and prints one line per field that is present. It always ends with the waiver code, or with
 * a marker when there is none.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
   public class HistoryItemFoundRefundableTicket : HistoryItemBase
{
    private const int Id = 1080;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFoundRefundableTicket() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

    public class Data
    {
        public string DisplayTicketNo { get; set; }
        public string IataCode { get; set; }
        public string CarrierCode { get; set; }
        public CarrierRulesRefundableResult Result { get; set; }
        public string RuleName { get; set; }
    }

    /// <summary>
    /// tkt is dereferenced and must not be null. rule may be null, which leaves RuleName null and
    /// drops the rule line from the details.
    /// </summary>
    public static void Record(DataContext context, GdsTicket tkt, string iataCode, string carrierCode, CarrierRulesRefundableResult result,
                              Rule rule)
    {
        //This does not have any booking data
        FastRecord(context, Id, ItemClass, null, new Data()
        {
            IataCode = iataCode,
            CarrierCode = carrierCode,
            DisplayTicketNo = tkt.DisplayTicketNo,
            Result = result,
            RuleName = rule?.Name,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Refund rule triggered:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
        if (!string.IsNullOrWhiteSpace(data.CarrierCode))
        {
            // The carrier codes ++ and -- are shown as a universal rule instead of being printed
            // as a carrier code.
            if (data.CarrierCode == "++" || data.CarrierCode == "--")
                sb.AppendLine("Universal carrier rule");
            else
                sb.Append("Carrier code: ").AppendLine(data.CarrierCode);
        }
        if (!string.IsNullOrWhiteSpace(data.IataCode)) sb.Append("Iata: ").AppendLine(data.IataCode);
        if (!string.IsNullOrWhiteSpace(data.RuleName)) sb.Append("Rule name: ").AppendLine(data.RuleName);
        // A null Result and a blank waiver code both print NO WAIVER CODE, so the last line is
        // never omitted.
        if (!string.IsNullOrWhiteSpace(data.Result?.WaiverCode)) sb.Append("Waiver code: ").AppendLine(data.Result?.WaiverCode);
        else sb.AppendLine("NO WAIVER CODE");

        return sb.ToString();
    }
}
}
