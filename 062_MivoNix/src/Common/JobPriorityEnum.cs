namespace MivoNix.Common;

/// <summary>
/// Job priority, rising with urgency from Lowest (0) to Immediately (6). The numbers are the wire numbers of
/// <see cref="MivoNix.Grpc.Proto.JOB_PRIORITY"/>.
/// </summary>
public enum JobPriorityEnum
{
	Lowest = 0,
	Low = 1,
	BelowNormal = 2,
	Normal = 3,
	High = 4,
	Urgent = 5,
	Immediately = 6,
	/// <summary>Priority of jobs the core queues itself (reserved jobs); the top queue, with an overflow queue above it.</summary>
	Internal = Immediately,
	Highest = Immediately,
}
