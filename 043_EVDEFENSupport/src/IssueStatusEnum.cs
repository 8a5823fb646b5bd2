using System;

namespace EVDEFEN.Support
{
	[Flags]
	public enum IssueStatusEnum : int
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
		// flags of the support and conversation code (043, 022); the status is stored by name, so each has its own bit
		// (the type is int: a byte has no bits left); Pending is the starting value of a conversation's last status
		ClosedFinal = 0x100,
		AnsweredBySystem = 0x200,
		IsRead = 0x400,
		CreatedByOperator = 0x800,
		CreatedByClient = 0x1000,
		Pending = 0,
		Done = 0x2000,
		// the travel client site: the last message waits for the manager, or for the client
		ManagerMessage = 0x4000,
		ClientMessage = 0x8000,
	}
}
