/*
 * Records an Error-class event with id 1064 when objects cannot be prepared for processing. The
 * class derives from HistoryItemBase with SpecialIndicatorEnum.Unspecified, not the step base, so
 * its empty payload carries no step id and the title is fixed.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemErrorProcessingObjects : HistoryItemBase
{
    private const int Id = 1064;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemErrorProcessingObjects() : base(Id, ItemClass, SpecialIndicatorEnum.Unspecified)
    {
    }

    public static HistoryEvent Record(DataContext context)
    {
        return Record(context, Id, ItemClass, null, new Data());
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Impossible to prepare objects for processing.";
    }

    /// <inheritdoc/>
    public class Data
    {
    }
}
