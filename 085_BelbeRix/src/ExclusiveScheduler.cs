/*
 * Runs each queued task on a newly created thread and never inline on the caller. QueueTask
 * appends the task and starts a thread; each thread takes the oldest queued task, not necessarily
 * the one it was started for, runs it, and removes itself from _threads under the same lock.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelbeRix;
/// <summary>
/// Provides a task scheduler that runs each queued task on its own dedicated thread.
/// </summary>
public class ExclusiveScheduler : TaskScheduler
{
	private readonly LinkedList<Task>	_tasks = [];

	private readonly List<Thread>		_threads = [];

	protected sealed override IEnumerable<Task> GetScheduledTasks()
	{
		bool		lockTaken = false;
		try
		{
			Monitor.TryEnter(_tasks, ref lockTaken);
			// When the lock is busy it throws NotSupportedException rather than waiting.
			if (lockTaken) return _tasks;
			
			throw new NotSupportedException();

		}
		finally
		{
			if (lockTaken) Monitor.Exit(_tasks);
		}
	}

	protected sealed override void QueueTask(Task task)
		{
			lock (_tasks)
			{
				_tasks.AddLast(task);
				var t = new Thread(TasksProcessor);
				_threads.Add(t);
				t.Start();
			}
		}

		private void TasksProcessor(object? obj)
		{
			try
			{
				Task? t;
				lock (_tasks)
				{
					t = _tasks.First?.Value;
					if (t == null) return;
					_tasks.RemoveFirst();
				}

				TryExecuteTask(t);
			}
			finally
			{
				lock (_tasks)
				{
					_threads.Remove(Thread.CurrentThread);
				}
			}
		}

		protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
		{
			return false;
		}
}
