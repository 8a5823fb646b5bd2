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
		Deleted = 0x20
	}
}
