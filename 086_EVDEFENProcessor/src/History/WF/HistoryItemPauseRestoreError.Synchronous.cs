/*
 * Records an Error-class event with id 1060 when processing cannot be restored after a paused
 * step. Record returns the created HistoryEvent. Only the step id is stored, and the title names
 * the step as resolved from the event's scheme.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemPauseRestoreError : HistoryItemStepBase
{
    private const int Id = 1060;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemPauseRestoreError() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent Record(DataContext context, Step step)
    {
        return Record(context, Id, ItemClass, null, new Data
        {
            StepId = step.Id
        });
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));
        // If the step title cannot be resolved, it interpolates as empty text.
        return $"Cannot restore processing after paused step {stepTitle}.";
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {

    }
}
