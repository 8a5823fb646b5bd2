/*
 * Records an Error-class event with id 1084 when no transition was given after the latest
 * completed step. Only the step id is stored. The title includes the step name when the scheme can
 * supply it, and the details are fixed text.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemErrorNoNextStepRun : HistoryItemStepBase
{
    private const int Id = 1084;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemErrorNoNextStepRun() : base(Id, ItemClass)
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
        // The title is empty when there is no payload or the scheme gives no title, and in that
        // case the sentence is written without a step name.
        return string.IsNullOrWhiteSpace(stepTitle)
            ? "Transition to the next step was not specified after completing the latest step. Processing was not completed correctly."
            : $"Transition to the next step was not specified after completing the latest step \"{stepTitle}\". Processing was not completed correctly.";
    }

    /// <inheritdoc/>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // This text is fixed and does not depend on the payload.
        return "Please report this error to the developers.";
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {
    }
}
