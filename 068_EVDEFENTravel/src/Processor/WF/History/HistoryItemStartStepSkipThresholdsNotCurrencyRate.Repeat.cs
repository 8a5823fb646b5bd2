/*
 * Records a debug entry saying a named threshold check was skipped because no currency rate
 * changes were found. Only the step id and threshold name are stored, with no session.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsNotCurrencyRate : HistoryItemStepBase
{
    private const int Id = 3190;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemStartStepSkipThresholdsNotCurrencyRate() : base(Id, ItemClass)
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

        // With a null payload or name the prefix is empty, so the title starts directly with the
        // period.
        return data?.Name + ". Threshold check skipped - no currency rate changes.";
    }

    public class Data : DataBase
    {
        public string? Name { get; set; }
    }
}
