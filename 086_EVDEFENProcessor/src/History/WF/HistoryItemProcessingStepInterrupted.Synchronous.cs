/*
 * Records a Warning-class event with id 1036 when processing is interrupted on a step. Only the
 * step id is stored; a null step is saved as Guid.Empty. The title quotes the step name resolved
 * from the event's scheme.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemProcessingStepInterrupted : HistoryItemStepBase
{
    private const int Id = 1036;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemProcessingStepInterrupted() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent Record(DataContext context, Step step)
    {
        return Record(context, Id, ItemClass, null, new Data
        {
            StepId = step?.Id ?? Guid.Empty,
        });
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));
        // When no title can be resolved, the quotes stay empty.
        return $"Processing is interrupted on the step \"{stepTitle}\"";
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {

    }
}
