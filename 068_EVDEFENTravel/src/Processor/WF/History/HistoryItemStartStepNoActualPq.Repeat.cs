/*
 * Records and renders a history event for a reservation that has no actual PQ. Record stores only
 * the step id and the GDS type, and the short error and the title use that type to name the item
 * through GdsSession.PqName.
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

public class HistoryItemStartStepNoActualPq: HistoryItemStepBase
{
    private const int Id = 3046;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepNoActualPq(): base(Id, ItemClass)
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
        // A missing payload falls back to GdsEnum.None, so a name is still produced.
        return "No actual " + GdsSession.PqName(data?.Gds ?? GdsEnum.None);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The title wraps the same PQ name used in the short error in reservation wording and ends
        // it with a period.
        return "Reservation has no actual " + GdsSession.PqName(data?.Gds ?? GdsEnum.None) + ".";
    }

    public class Data: DataBase
    {
        public GdsEnum Gds { get; set; }
    }
}
