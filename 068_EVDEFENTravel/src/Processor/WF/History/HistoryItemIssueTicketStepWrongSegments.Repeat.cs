/*
 * Records informational event 3084, listing the flight segments found unacceptable in a
 * reservation. Record stores the step Id and the segment array as given. ShowTitle picks a
 * singular or plural heading from the array length. ShowDetails prints one line per segment and
 * flags those without a usable supplier reference.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemIssueTicketStepWrongSegments : HistoryItemStepBase
{
    private const int Id                         = 3084;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemIssueTicketStepWrongSegments() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, Step step, GdsFlightSegment[] segments)  =>
        FastRecord(context, Id, ItemClass, gdsSession,
                   new Data { StepId = step.Id, Segments = segments });

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Only exactly one segment gives the singular heading; zero segments, a null array or a
        // missing payload all give the plural one, since null is not equal to 1.
        return data?.Segments?.Length != 1
            ? "Reservation has unacceptable segments:"
            : "Reservation has unacceptable segment:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data    = GetData<Data>(historyEvent);
        var segment = new StringBuilder();
        if (data?.Segments is not null)
        {
            foreach (var s in data.Segments)
            {
                // A line break goes in only once some text exists, so the result has no trailing
                // newline. A null or empty array returns an empty string, not null.
                if (segment.Length > 0) segment.AppendLine();
                segment.Append($"{s}");
                // A blank reference and the literal PENDING both count as missing.
                if (string.IsNullOrWhiteSpace(s.SupplierRef) || s.SupplierRef == "PENDING")
                    segment.Append(" - No supplier reference");
            }
        }
        return segment.ToString();
    }
    
    public class Data : DataBase
    {
        public GdsFlightSegment[] Segments { get; set; }
        public Data() { }
    }
}
