namespace EVDEFEN.Processor.History;

/// <summary>
/// Starting points of the history event number blocks that some items count their Id from.
/// First is the run-request block (HistoryEventNumbers.HistoryItemRequestImmediateRun = 1020),
/// FirstCommon the common processing block (HistoryEventNumbers.HistoryItemProcessingInterrupted = 1032).
/// </summary>
public static class HistoryItemsDefinedRange
{
	public const int First = HistoryEventNumbers.HistoryItemRequestImmediateRun;

	public const int FirstCommon = HistoryEventNumbers.HistoryItemProcessingInterrupted;
}
