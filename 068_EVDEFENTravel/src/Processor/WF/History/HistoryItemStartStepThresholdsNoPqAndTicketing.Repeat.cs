/*
 * Records a warning that a ticket issuance request will most likely fail later, because quote
 * creation is disabled after an error in valuing the current reservation. Record stores the GDS
 * type and returns the created event. The details name the quote kind for that GDS.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepThresholdsNoPqAndTicketing : HistoryItemStepBase
{
    private const int Id = 3019;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        
    public HistoryItemStartStepThresholdsNoPqAndTicketing() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent? Record(DataContext context, GdsSession gdsSession, GdsStartStep step)
    {
        var data = new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
        };

        return Record(context, Id, ItemClass, gdsSession, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"The request to issue tickets is most likely to cause an error in further processing.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A missing payload passes 0 to PqName as the GdsEnum value.
        return $"Because {GdsSession.PqName(data?.Gds ?? 0)} creation is disabled due to an error in calculating the current reservation value.";
    }

    public class Data : DataBase
    {
        public GdsEnum Gds { get; set; }
    }
}
