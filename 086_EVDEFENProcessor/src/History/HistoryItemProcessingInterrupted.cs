/*
 * Defines a warning-class history event recording that processing was interrupted. It carries no
 * payload, so RecordAsync passes null data, and OnGetErrorSignature returns fixed text, so every
 * interruption event yields the same signature.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingInterrupted : HistoryItemBase
{
    public HistoryItemProcessingInterrupted()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 0;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public static Task<HistoryEvent> RecordAsync(DataContext context, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, null, null, ct);
    }

    protected override string OnGetErrorSignature(HistoryEvent historyEvent)
    {
        return "Processing interrupted.";
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Processing interrupted.";
    }
}
