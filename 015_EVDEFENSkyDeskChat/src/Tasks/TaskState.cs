/*
 * Mutable state of one background task: its status, completion time, accumulated messages and its
 * own cancellation source, with Created set to the UTC time of construction.
 */
using EVDEFEN.SkyDesk.Chat.Messages.Data;

using System.Threading;

namespace EVDEFEN.SkyDesk.Chat.Tasks;

/// <summary>
/// Represents the state of an asynchronous background task.
/// </summary>
public class TaskState
{
	public required string TaskId { get; init; }

	public TaskStatus Status { get; set; }

	public DateTime Created { get; init; } = DateTime.UtcNow;

	public DateTime? CompletedAt { get; set; }

	public List<ActionMessageData> MessageHistory { get; } = new();

	public CancellationTokenSource CancellationTokenSource { get; init; } = new CancellationTokenSource();
}
