/*
 * Records and renders a history event for a reservation that has no actual PQ because the existing
 * PQ is ticketed but there is no actual ticket. It stores the same payload as
 * HistoryItemStartStepNoActualPq, the step id and the GDS type. It also returns the same short
 * error, but has its own Id and a longer title.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Travel.DataFabric.Gds;
using Processor;
using Processor.History.WF;
using Processor.History;

public class HistoryItemStartStepNoActualPqAfterVoid: HistoryItemStepBase
{
    private const int Id = 3068;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepNoActualPqAfterVoid(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
        });
    }

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Falls back to GdsEnum.None when the payload is missing. The text matches the short error
        // of HistoryItemStartStepNoActualPq, so only the Id and the title tell the two apart.
        return "No actual " + GdsSession.PqName(data?.Gds ?? GdsEnum.None);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The PQ name is derived twice from the same GDS value and used in both sentences.
        return $"Reservation has no actual {GdsSession.PqName(data?.Gds ?? GdsEnum.None)}. The existing {GdsSession.PqName(data?.Gds ?? GdsEnum.None)} is ticketed, but there is no actual ticket.";
    }

    public class Data: DataBase
    {
        public GdsEnum Gds { get; set; }
    }
}
