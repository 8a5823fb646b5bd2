/*
 * Records, as an Error entry, the display numbers of reservation tickets that carry no value and
 * cannot be refunded, and words the title in singular or plural.
 */
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
///  Informuje, že v pnr byly nalezeny tenky s bez uvedené hodnoty.
/// </summary>
[PublicAPI]
public class HistoryItemNoAmountTicketsFound : HistoryItemBase
{
    private const int Id = 5383;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemNoAmountTicketsFound()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsTicket[] tkts, CancellationToken ct = default)
    {
        // Only each ticket's DisplayTicketNo is stored, in input order.
        var data = new Data
                   {
                       TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray()
                   };

        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // One number gives "contains ticket X ... cannot refund the ticket."; two give "contains
        // tickets X, Y ... cannot refund tickets."
        if (data.TicketNos.Length == 1)
            return $"The reservation contains ticket {String.Join(", ", data.TicketNos)} with no value. The system cannot refund the ticket.";

        return $"The reservation contains tickets {String.Join(", ", data.TicketNos)} with no value. The system cannot refund tickets.";
    }

    #region Nested types

    public class Data
    {
        public string[] TicketNos { get; set; }
    }

    #endregion
}
