/*
 * Records a warning when no office could be determined for refunding a ticket, keeping the GDS
 * type, ticket number, issuing PCC and the selection message taken from the ticket. ShowTitle and
 * ShowDetails read the same Data. The title names the office through GdsSession.PccName for the
 * stored GDS and falls back to generic wording when no payload is found.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketsNoOffice : HistoryItemBase
{
    private const int Id = 5379;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemRefundTicketsNoOffice()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    public static void Record(DataContext context, GdsSession? gdsSession, TicketToRefund ticketToRefund)
    {
        // With no session, the GDS is the enum's default value. The display number is preferred
        // over the raw TicketNo, and PccSelectInfo becomes the stored Error.
        FastRecord(context, Id, ItemClass, gdsSession, new Data()
        {
            Gds = gdsSession?.GDSType ?? default,
            Error = ticketToRefund.PccSelectInfo,
            TicketNo = ticketToRefund.DisplayTicketNo ?? ticketToRefund.TicketNo,
            IssuePcc = ticketToRefund.TicketPcc
        });
    }
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data == null ? "Unable to determine office for refund." : "Unable to determine " + GdsSession.PccName(data.Gds) + " for refund.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        var sb = new StringBuilder();
        // Every part uses AppendLine, so the ticket number, the issuing office and the closing
        // period each land on their own line rather than forming one sentence.
        sb.AppendLine("It was planned to return ticket");
        if (data.TicketNo != null)
            sb.Append(' ').AppendLine(data.TicketNo);
        if (data.IssuePcc != null)
            sb.Append(", issued in ").Append(GdsSession.PccName(data.Gds)).Append(' ').AppendLine(data.IssuePcc);
        sb.AppendLine(".");
        if (data.Error != null)
            sb.AppendLine(data.Error);
        return sb.ToString();
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string? Error { get; set; }
        public string? TicketNo { get; set; }
        public string? IssuePcc { get; set; }
    }
}
