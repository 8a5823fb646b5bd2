/*
 * Records error event 3085 when ticket issuing is stopped because the reservation holds
 * unacceptable flight segments. It stores the step Id and the segments as given and displays them
 * like the informational 3084 item, with a singular heading only for exactly one segment. Unlike
 * that item, it also supplies a short error label through OnGetShortError.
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

public class HistoryItemIssueTicketStepWrongSegmentsStop : HistoryItemStepBase
{
    private const int Id = 3085;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemIssueTicketStepWrongSegmentsStop() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, Step step, GdsFlightSegment[] segments)  =>
        FastRecord(context, Id, ItemClass, gdsSession,
                   new Data { StepId = step.Id, Segments = segments });
    
    /// <summary>
    /// Returns the same label whatever the event's payload holds.
    /// </summary>
    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent) =>
        "Issue ticket - Bad segment status";

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A null array or an absent payload selects the plural heading, because null compares
        // unequal to 1.
        return data?.Segments?.Length != 1
            ? "Ticket issue stopped due to unacceptable segments in the reservation:"
            : "Ticket issue stopped due to unacceptable segment in the reservation:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data    = GetData<Data>(historyEvent);
        var segment = new StringBuilder();
        if (data?.Segments is not null)
        {
            foreach (var s in data.Segments)
            {
                if (segment.Length > 0) segment.AppendLine();
                segment.Append($"{s}");
                // Segments whose SupplierRef is blank or PENDING get a suffix. With no segments,
                // the method returns an empty string rather than null.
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
