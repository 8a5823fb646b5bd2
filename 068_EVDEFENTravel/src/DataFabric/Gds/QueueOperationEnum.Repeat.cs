namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Unknown is 0, so an uninitialised field equals the failure marker described on Unknown.
/// </summary>
public enum QueueOperationEnum
{
	/// <summary>
	/// Для локального использования как пометки операции как неудавшейся.
	/// </summary>
	Unknown,
	QueuePlacement,
	FutureQueuePlacement,
	RemoveFromQueue,
	RemoveFutureQueuePlacement
}
