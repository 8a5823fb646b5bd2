/*
 * Records, at Debug level, that the Minimum Connecting Time check on a ticket condition found no
 * flight segments to examine, so its result came from a configured AmbiguousBehaviourEnum value.
 * Record stores that value with the given flight segments. ShowDetails states which fixed result
 * the setting gave and then lists the segments, one per line.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBrokenConnectionTicketConditionNoWork : HistoryItemConditionBase
{
    private const int Id = 7104;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemBrokenConnectionTicketConditionNoWork() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The behaviour is kept as the enum value and is translated to True, False or Error only when
    /// the details are built.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession,
        BrokenConnectionTicketCondition condition, GdsFlightSegment[] allFlightSegments,
        AmbiguousBehaviourEnum ambiguousBehaviour)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            Behaviour = ambiguousBehaviour,
            AllFlightSegments = allFlightSegments
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Minimum Connecting Time check completed with predefined result.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder sb = new StringBuilder();
        sb.Append("No flight segments to check. The check result is set according to the setting: ");
        // Ok becomes True, Fail becomes False and Fatal becomes Error; any other value writes
        // nothing, leaving the sentence without a value and without a line break before the
        // segment header.
        switch (data.Behaviour)
        {
            case AmbiguousBehaviourEnum.Ok:
                sb.AppendLine("True");
                break;
            case AmbiguousBehaviourEnum.Fail:
                sb.AppendLine("False");
                break;
            case AmbiguousBehaviourEnum.Fatal:
                sb.AppendLine("Error");
                break;
        }

        // The segment section appears only for a non-null array with at least one element.
        if (data.AllFlightSegments?.Length > 0)
        {
            sb.AppendLine("Flight segments:");
            foreach (GdsFlightSegment segment in data.AllFlightSegments)
            {
                sb.AppendLine(segment.ToHumanString(false));
            }
        }

        return sb.ToString();
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        public GdsFlightSegment[] AllFlightSegments { get; set; }
        public AmbiguousBehaviourEnum Behaviour { get; set; }
    }
}
