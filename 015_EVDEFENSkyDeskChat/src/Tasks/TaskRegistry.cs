using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using EVDEFEN.SkyDesk.Chat.Tasks;

namespace EVDEFEN.SkyDesk.Chat.Tasks;

/// <summary>
/// Thread-safe registry for managing background tasks. Singleton service.
/// </summary>
public class TaskRegistry : ITaskRegistry
{
	private readonly ConcurrentDictionary<string, TaskState> _tasks;
	private readonly ILogger<TaskRegistry> _logger;

	public TaskRegistry(ILogger<TaskRegistry> logger)
	{
		_logger = logger;
		_tasks = new ConcurrentDictionary<string, TaskState>();
	}

	/// <summary>
	/// Creates a new task with a generated task ID.
	/// </summary>
	public TaskState Create()
	{
		// The "N" format gives 32 hex digits with no hyphens. If the id is already present, TryAdd
		// fails and Create throws, so an existing task is never overwritten.
		var taskId = Guid.NewGuid().ToString("N");
		var task = new TaskState
		{
			TaskId = taskId,
			Status = TaskStatus.InProgress
		};

		if (!_tasks.TryAdd(taskId, task))
		{
			_logger.LogError("Failed to add task to registry: TaskId={TaskId}", taskId);
			throw new InvalidOperationException($"Failed to create task with taskId: {taskId}");
		}
		_logger.LogDebug("Task created: TaskId={TaskId}", taskId);

		return task;
	}

	/// <summary>
	/// Tries to get a task by task ID.
	/// </summary>
	public bool TryGet(string taskId, out TaskState task)
	{
		// When nothing is found, task comes back as null even though the out parameter is declared
		// non-nullable.
		var found = _tasks.TryGetValue(taskId, out task!);
		if (found)
		{
			_logger.LogDebug("Task retrieved: TaskId={TaskId}, Status={Status}", 
				taskId, task?.Status);
		}
		return found;
	}

	/// <summary>
	/// Removes a task from the registry.
	/// </summary>
	public bool Remove(string taskId)
	{
		var removed = _tasks.TryRemove(taskId, out _);
		if (removed)
		{
			_logger.LogDebug("Task removed from registry: TaskId={TaskId}", taskId);
		}
		else
		{
			_logger.LogWarning("Attempted to remove non-existent job: TaskId={TaskId}", taskId);
		}
		return removed;
	}

	/// <summary>
	/// Gets all tasks in the registry.
	/// </summary>
	public IReadOnlyCollection<TaskState> GetAll()
	{
		// Returns a copy, so callers can enumerate it while tasks are added or removed.
		return _tasks.Values.ToList().AsReadOnly();
	}

	/// <summary>
	/// Removes tasks completed before the specified time.
	/// </summary>
	/// <param name="completedBefore">Remove tasks completed before this time</param>
	/// <returns>Number of tasks removed</returns>
	public int RemoveCompletedBefore(DateTime completedBefore)
	{
		// Only tasks with CompletedAt set can be removed, so in-progress tasks always stay. The
		// ids are captured first and another thread may remove one before TryRemove, so only
		// successful removals are counted.
		var tasksToRemove = _tasks.Values
			.Where(t => 
				t.CompletedAt != null && t.CompletedAt < completedBefore)
			.Select(t => t.TaskId)
			.ToList();

		var removedCount = 0;
		foreach (var taskId in tasksToRemove)
		{
			if (_tasks.TryRemove(taskId, out var task))
			{
				removedCount++;
				_logger.LogDebug(
					"Task cleanup: removed completed task TaskId={TaskId}, CompletedAt={CompletedAt}",
					taskId, task.CompletedAt);
			}
		}

		if (removedCount > 0)
		{
			_logger.LogInformation(
				"Task cleanup: removed {Count} completed tasks",
				removedCount);
		}

		return removedCount;
	}
}
