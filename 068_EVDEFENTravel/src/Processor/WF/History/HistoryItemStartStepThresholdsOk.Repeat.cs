/*
 * Records a trace entry saying no threshold was exceeded. The payload holds only the step id, and
 * the title is fixed text that ignores it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepThresholdsOk : HistoryItemStepBase
{
    private const int Id = 3015;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemStartStepThresholdsOk() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step)
    {
        var data = new Data
        {
            StepId = step.Id,
        };

        // Record returns nothing, so callers get no event back, unlike
        // HistoryItemStartStepThresholds.Record.
        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Thresholds are not exceeded.";
    }

    public class Data : DataBase
    {
    }
}
