/*
 * Records and renders a history event that cancels evaluation of a booking because a flight
 * segment has a status that is not accepted. Record stores the step id and the segment array. The
 * title and the short error are fixed texts, while ShowDetails lists each stored segment.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using System.Linq;
using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Travel.DataFabric.Gds;
using Processor;
using EVDEFEN.Processor.History.WF;
using BrivoLio.History;
using EVDEFEN.Processor.History;

public class HistoryItemStartStepInvalidSegmentStatuses: HistoryItemStepBase
{
    private const int Id = 3035;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepInvalidSegmentStatuses(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFlightSegment[] flightSegments)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            FlightSegments = flightSegments,
        });
    }

    /// <summary>
    /// Overrides the base short error with a fixed text that does not depend on the stored payload.
    /// </summary>
    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        return "Pricing - Wrong segment status";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Evaluation of this booking has been cancelled due to the unaccepted segment status.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Each segment becomes one line with the carrier, the departure and arrival codes joined
        // together, and the status. For example, carrier XX from AAA to BBB with status HX gives
        // "XX AAABBB - HX".
        return data?.FlightSegments == null ? null : string.Join("\r\n", data.FlightSegments.Select(fseg => $"{fseg.MarketingCarrierCode} {fseg.DepartureCode}{fseg.ArrivalCode} - {fseg.Status}"));
    }

    public class Data: DataBase
    {
        public GdsFlightSegment[] FlightSegments { get; set; }
    }
}
