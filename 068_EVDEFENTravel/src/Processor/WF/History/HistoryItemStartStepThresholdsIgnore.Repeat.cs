/*
 * Records a warning that the threshold check was cancelled because of offline changes. The payload
 * carries only the step id, and the title is fixed.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepThresholdsIgnore : HistoryItemStepBase
{
    private const int Id = 3080;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemStartStepThresholdsIgnore() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step)
    {
        var data = new Data
        {
            StepId = step.Id,
        };

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Check thresholds canceled due to offline changes.";
    }

    /// <summary>
    /// The payload declares no members of its own; StepId comes from DataBase.
    /// </summary>
    public class Data : DataBase
    {
    }
}
