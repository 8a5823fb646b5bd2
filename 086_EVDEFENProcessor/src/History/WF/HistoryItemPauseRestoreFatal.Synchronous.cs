/*
 * Records an Error-class event with id 1063 when processing cannot be resumed after a pause. It
 * stores a step id and an optional description of the item being processed. The payload is a plain
 * class, not DataBase, so the title never looks up a step title. It names the processed item
 * instead, and the details explain that the pause step was removed.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemPauseRestoreFatal : HistoryItemStepBase
{
    private const int Id = 1063;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemPauseRestoreFatal() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent Record(DataContext context, Guid stepId, string? processedItem)
    {
        return Record(context, Id, ItemClass, null, new Data
        {
            StepId = stepId,
            ProcessedItem = processedItem
        });
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // With ProcessedItem "order 12" the title reads "Processing of order 12 could not be
        // resumed after the pause."; a missing payload or blank item gives the generic sentence.
        return string.IsNullOrWhiteSpace(data?.ProcessedItem)
            ? "Processing could not be resumed after the pause."
            : $"Processing of {data.ProcessedItem} could not be resumed after the pause.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // The branch depends on the stored event's EventClass, not on the ItemClass constant:
        // Fatal gives the termination text, and any other class gives the restart text.
        return historyEvent.EventClass == WorkHistoryItemClassEnum.Fatal
            ? "The scheme was edited and the pause step was removed while the processing was paused.\nFurther automatic processing has been terminated due to serious error on the scheme.\n\nYou can restart processing from the Start stage of the scheme by force run in the dashboard."
            : "The scheme was edited and the pause step was removed while the processing was paused.\nScheme will be restarted from the start stage.";
    }

    /// <inheritdoc/>
    public class Data
    {
        public Guid StepId { get; set; }
        public string? ProcessedItem { get; set; }
    }
}
