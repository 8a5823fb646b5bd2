using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Processing interrupted: engine abort.
/// </summary>
public class HistoryItemProcessingInterrupted : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this item type, shared by the constructor and Record.
    /// </summary>
    private const int Id = 1032;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SessionLog;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingInterrupted()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context"> DataContext </param>
    public static HistoryEvent Record(DataContext context)
    {
        // No payload is stored, so neither the title nor the signature depends on any data.
        return Record(context, Id, ItemClass, null, null);
    }


    /// <inheritdoc />
    protected override string OnGetErrorSignature(HistoryEvent historyEvent)
    {
        // The signature is fixed text, so all interruptions group under one signature.
        return "Processing interrupted.";
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Processing interrupted.";
    }
}
