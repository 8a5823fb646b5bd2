/*
 * Records an info entry saying new price quotes were created because test mode is active. The
 * entry stores the GDS type and the created quotes. ShowTitle and ShowDetails name the quote kind
 * through GdsSession.PqName for the stored GDS, and the details end with the quotes rendered by
 * GdsPqHelper.Display using all display flags.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepTestModePq : HistoryItemStepBase
{
    private const int Id = 3027;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        
    public HistoryItemStartStepTestModePq() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFixedPQ[] pqs)
    {
        var data = new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
            Pqs = pqs,
        };

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
            
        // Without a payload, 0 is passed to PqName as the GdsEnum value.
        return $"New {GdsSession.PqName(data?.Gds ?? 0)} created due to active TEST MODE.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
            
        return $"Active TEST MODE required to create new {GdsSession.PqName(data?.Gds ?? 0)} on every start.\n" +
               "You can disable TEST MODE on the page \"System settings -> GDS Common -> Activate TEST MODE\"\n\n" +
               (data?.Pqs is { } pqs ? GdsPqHelper.Display(pqs, GdsPQ.DisplayFlags.All, false) : null);
    }

    public class Data : DataBase
    {
        public GdsEnum Gds { get; set; }

        public GdsFixedPQ[]? Pqs { get; set; }
    }
}
