/*
 * Records an info history event that links an exchanged ticket to its original ticket, and shows
 * it as a one-sentence title. Record saves both tickets' display numbers in Data through
 * FastRecord, and ShowTitle reads them back with GetData.
 */
#nullable enable
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryEventSubstitutedTicket : HistoryItemBase
{
    private const int Id = 14009;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public string? TktNo { get; set; }
        public string? SubsTktNo { get; set; }
    }

    public HistoryEventSubstitutedTicket() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, Travel.DataFabric.GdsTicket tkt, Travel.DataFabric.GdsTicket substitutedTicket)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            TktNo = tkt.DisplayTicketNo,
            SubsTktNo = substitutedTicket.DisplayTicketNo,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // When no data is stored, both ticket numbers render as empty text inside the sentence
        // instead of failing.
        return $"Ticket {data?.SubsTktNo} was issued in exchange for original ticket {data?.TktNo}. Refund rules are being validated against the original ticket.";
    }
}
