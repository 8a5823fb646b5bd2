/*
 * Records a debug entry saying a named threshold check was skipped because currency rate changes
 * were detected. Only the step id and threshold name are stored, with no session, and the title
 * appends a fixed reason to that name.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsCurrencyRate : HistoryItemStepBase
{
    private const int Id = 3191;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemStartStepSkipThresholdsCurrencyRate() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsStartStep step, string skippedThreshold)
    {
        var data = new Data
        {
            StepId = step.Id,
            Name = skippedThreshold
        };

        FastRecord(context, Id, ItemClass, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null payload or name concatenates as empty, so the title then begins with ". Threshold
        // check skipped".
        return data?.Name + ". Threshold check skipped - currency rate changes detected.";
    }

    public class Data : DataBase
    {
        public string? Name { get; set; }
    }
}
