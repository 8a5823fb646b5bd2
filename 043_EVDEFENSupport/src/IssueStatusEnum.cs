using System;

namespace EVDEFEN.Support
{
	[Flags]
	public enum IssueStatusEnum : byte
	{
		Created = 0x01,
		Opened = 0x02,
		Answered = 0x04,
		Locked = 0x08,
		Closed = 0x10,
		Deleted = 0x20,
		// the names below are used by callers in this tree
		MarkedAsDeleted = 64,
		Read = 128,
		// the names below are used by callers in this tree
		None = 0,
		// no code in this tree reads the flags below: they have no effect here
		ClosedFinal = 0,
		AnsweredBySystem = 0,
		IsRead = 0,
		CreatedByOperator = 0,
		CreatedByClient = 0,
		Pending = 0,
		Done = 0,
	}
}
