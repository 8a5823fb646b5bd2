using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

/// <summary>
/// Step for the scheme dry run.
/// </summary>
public class HistoryItemDryRunScheme : HistoryItemStepBase
{
    /// <summary>
    /// Service event for test mode set on this scheme, separate from the global setting (3002).
    /// </summary>
    private const int Id = 3003;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Service;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemDryRunScheme() : base(Id, ItemClass)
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
        // The title is fixed text and ignores the stored step id.
        return "Test mode set for this scheme!";
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {

    }
}
