/*
 * Records a Service-class history event with id 3002 for a step when test mode is set in the
 * system settings. Only the step id is stored, and the title is a fixed text that does not read
 * the payload.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemDryRunGlobal : HistoryItemStepBase
{
    private const int Id = 3002;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Service;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemDryRunGlobal() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, Step step)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            StepId = step.Id
        });
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Test mode set in system setting!";
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {
    }
}
