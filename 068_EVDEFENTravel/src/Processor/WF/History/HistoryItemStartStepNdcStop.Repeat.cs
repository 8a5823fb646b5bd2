/*
 * Records and renders a history event that stops processing of a reservation created using NDC.
 * Record takes a GdsStartStepBase and a GdsBooking instead of a session. It stores the step id,
 * the booking's PNR and the booking's NDC marker for the title and details.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Processor.History.WF;
using Processor.History;

public class HistoryItemStartStepNdcStop: HistoryItemStepBase
{
    private const int Id = 3157;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepNdcStop(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsStartStepBase step, GdsBooking book)
    {
        // No session is available here, so null is passed in its place.
        return Record(context, Id, ItemClass, null, new Data
        {
            StepId = step.Id,
            Pnr = book.PNR,
            Marker = book.NdcMarker,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With no payload, the concatenation still succeeds and the PNR part is empty.
        return "The reservation " + data?.Pnr + " was created using NDC.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The marker follows the fixed explanation on its own line and is empty when the payload
        // is missing.
        return "Processing is stopped due to the using of NDC, which is not supported by PNR pricing schemes." + "\n" + data?.Marker;
    }

    public class Data: DataBase
    {
        public string Pnr { get; set; }
        public string Marker { get; set; }
    }
}
