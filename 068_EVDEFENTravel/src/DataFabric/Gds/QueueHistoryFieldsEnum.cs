using System;

namespace EVDEFEN.Travel.DataFabric.Gds
{

	/// <summary>
	/// Each field is its own power of two. All ORs all eleven, giving 2047, so a new field must be
	/// added to All too.
	/// </summary>
	[Flags]
	public enum QueueHistoryFieldsEnum
	{
		None = 0,
		Action = 1,
		QueuePcc = 2,
		QueueNumber = 4,
		Category = 8,
		EventTimeUtc = 16,
		Result = 32,
		Actor = 64,
		ActorPcc = 128,
		ActorGdsId = 256,
		ActorId = 512,
		ActorName = 1024,
		All = Action | QueuePcc | QueueNumber | Category | EventTimeUtc | Result | Actor | ActorPcc | ActorGdsId | ActorId | ActorName,
		// the names below are used by callers in this tree (the variable API leaves them out of the fields it offers); no field sets them
		NotSet = 1 << 11,
		Any = 1 << 12,
	}
}
