/*
 * Queue history action kinds and result kinds, each numbered implicitly from 0.
 */
namespace EVDEFEN.Travel.DataFabric.Gds
{
	public enum QueueHistoryActionEnum
	{
		Place,
		Remove,
		DupPlace
	}


	public enum QueueHistoryResultEnum
	{
		Placed,
		Removed,
		NotPlaced,
		NewCategory
	}
}
