/*
 * Records an info event stating that ticket verification produced no results. Data is empty, so
 * the title and details are fixed texts. Record goes through the Record overload that takes the
 * GDS session, and returns the created event, which may be null.
 */
#nullable enable
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryItemVerifyTicketsNoResult : HistoryItemBase
{
    private const int Id = 14001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
    }

    public HistoryItemVerifyTicketsNoResult() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static HistoryEvent? Record(DataContext context, GdsSession gdsSession)
        => Record(context, Id, ItemClass, gdsSession, new Data());

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "No results of checking tickets for possible actions.";

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        => "Perhaps the error is shown in another record.";
}
