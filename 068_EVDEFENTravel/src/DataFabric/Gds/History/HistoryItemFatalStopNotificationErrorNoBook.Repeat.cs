/*
 * Records an Error-class history event for a reservation that could not be taken from the state
 * context. Record passes null for both session and data, so only the fixed title is shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFatalStopNotificationErrorNoBook : HistoryItemBase
{
    private const int Id = 4226;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
    public HistoryItemFatalStopNotificationErrorNoBook() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context)
    {
        FastRecord(context, Id, ItemClass, null, null);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot get reservation from state context.";
    }
}
