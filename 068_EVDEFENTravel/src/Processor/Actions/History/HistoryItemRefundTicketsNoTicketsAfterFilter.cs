/*
 * Records an info-class event when no tickets remain to refund after a ticket condition has been
 * checked. It stores only the filter's display name, which ShowDetails returns as the whole
 * details text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketsNoTicketsAfterFilter : HistoryItemBase
{
    private const int Id = 5239;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRefundTicketsNoTicketsAfterFilter()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    public static HistoryEvent Record(DataContext context, GdsSession? gdsSession, TicketFilter filter)
    {
        // filter is null-checked, so a missing filter stores a null name and the event then has no
        // details.
        return Record(context, Id, ItemClass, data: new Data()
        {
            Filter = filter?.GetDisplayName(0)
        }, externalSessionDescriptor: gdsSession);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "There are no tickets to refund after checking the condition.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null when either the payload or the stored filter name is missing.
        return data?.Filter;
    }

    public class Data
    {
        public string? Filter { get; set; }
    }
}
