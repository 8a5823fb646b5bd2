/*
 * Records which flight segments will go through the Minimum Connecting Time check when only part
 * of the itinerary is checked, and lists them in the details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBrokenConnectionConditionToCheck : HistoryItemConditionBase
{
    private const int Id = 7066;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBrokenConnectionConditionToCheck() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession,
        BrokenConnectionCondition condition, GdsFlightSegment[] segments)
    {
        // Each segment is converted to a GdsTinyFlightSegment before it is stored, and a null
        // array stays null instead of throwing.
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            Segments = segments?.Select(x => new GdsTinyFlightSegment(x)).ToArray()
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Minimum Connecting Time will be checked for part of itinerary.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // Null data, null Segments and an empty array all give null details; otherwise the
        // segments are joined one per line under a header, with no trailing newline.
        return data?.Segments?.Length > 0
            ? "Segments to check:\n" + string.Join("\n", data.Segments.Select(x => x.ToHumanString(false)))
            : null;
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        public GdsTinyFlightSegment[] Segments { get; set; }
    }
}
