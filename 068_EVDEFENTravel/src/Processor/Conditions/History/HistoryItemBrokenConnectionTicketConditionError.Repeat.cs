/*
 * Records a Minimum Connecting Time check on a ticket condition that ended with an error, as an
 * Error-class event, and renders its details. Record calls the base Record rather than FastRecord
 * and returns the created HistoryEvent to its caller. The stored Data holds the result text and
 * optional flight segments, and ShowDetails prints the text first and then one segment per line.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBrokenConnectionTicketConditionError : HistoryItemConditionBase
{
    private const int Id = 7100;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemBrokenConnectionTicketConditionError() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// allFlightSegments defaults to null; then the details contain only the result text.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession,
        BrokenConnectionTicketCondition condition, string result, GdsFlightSegment[] allFlightSegments = null)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            Result = result,
            AllFlightSegments = allFlightSegments
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The title is constant, so it is shown even when the event data cannot be read.
        return "Minimum Connecting Time check completed with error.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder sb = new StringBuilder();
        // Result text that is null, empty or only whitespace is left out, so the details may be
        // just the segment list or an empty string.
        if (!string.IsNullOrWhiteSpace(data.Result))
            sb.AppendLine(data.Result);

        // The header and the segments are written only when the array exists and has at least one
        // element.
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
        public string Result { get; set; }
        public GdsFlightSegment[] AllFlightSegments { get; set; }
    }
}
