/*
 * Records a Full Refund error as a warning, holding either tickets or EMDs to refund; each Record
 * overload fills only one of the two Data arrays. ShowDetails prints whichever arrays are present
 * through the shared display helpers of HistoryItemRefundTicketsToRefund, tickets before EMDs,
 * passing true for their flag.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketsError : HistoryItemBase
{
    private const int Id = 5235;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemRefundTicketsError()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    public static HistoryEvent Record(DataContext context, GdsSession? gdsSession, TicketToRefund[] toRefund)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data()
        {
            ToRefund = toRefund
        });
    }
    
    public static HistoryEvent Record(DataContext context, GdsSession? gdsSession, EmdToRefund[] toRefund)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data()
        {
            EmdsToRefund = toRefund
        });
    }
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Error on Full Refund.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Returns null only when both arrays are missing or the payload itself is null. If data
        // were null, both null-conditional checks would be true, so data is non-null past this
        // point.
        if (data?.ToRefund == null && data?.EmdsToRefund == null)
            return null;

        StringBuilder sb = new StringBuilder();
        // The two checks are independent, so a payload holding both arrays prints both lists,
        // tickets first.
        if (data.ToRefund != null)
            HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);
        if (data.EmdsToRefund != null)
            HistoryItemRefundTicketsToRefund.DisplayEmdsToRefund(sb, data.EmdsToRefund, true);

        return sb.ToString();
    }

    public class Data
    {
        public TicketToRefund[]? ToRefund { get; set; }
        public EmdToRefund[]? EmdsToRefund { get; set; }
    }
}
