/*
 * Records a Service-class event with id 1061, through FastRecord, when processing resumes from a
 * paused step. Only the step id is stored. The title names the step, looked up in the event's
 * scheme at display time.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemPauseRestore : HistoryItemStepBase
{
    private const int Id = 1061;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Service;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemPauseRestore() : base(Id, ItemClass)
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
        Data? data = GetData<Data>(historyEvent);
        var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));
        // A missing payload or an unresolved title interpolates as empty text, leaving the
        // sentence without a step name.
        return $"Processing restored from paused step {stepTitle}.";
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {

    }
}
