using System;
using System.Threading.Tasks;

namespace BelbeRix;

/// <summary>
/// Runs async code from synchronous callers.
/// </summary>
public static class AsyncHelpers
{
	/// <summary>
	/// Starts the task with no synchronization context, so its awaits resume on the thread pool
	/// and never need the blocked caller's thread, then waits for it. Exceptions come out
	/// unwrapped.
	/// </summary>
	public static void RunSync(Func<Task> task)
	{
		Task started;
		using (NoSynchronizationContextScope.Enter())
		{
			started = task();
		}
		started.GetAwaiter().GetResult();
	}

	public static T RunSync<T>(Func<Task<T>> task)
	{
		Task<T> started;
		using (NoSynchronizationContextScope.Enter())
		{
			started = task();
		}
		return started.GetAwaiter().GetResult();
	}

	/// <summary>
	/// Runs the task and all its continuations on the calling thread, in a private
	/// single-threaded message loop, and waits for it: nothing of it runs in parallel with the
	/// caller's other work. An exception comes out wrapped in an AggregateException.
	/// </summary>
	public static void RunSyncExclusive(Func<Task> task)
	{
#pragma warning disable CS0618 // the message loop lives in TaskHelper
		TaskHelper.RunSync(task);
#pragma warning restore CS0618
	}

	public static T RunSyncExclusive<T>(Func<Task<T>> task)
	{
#pragma warning disable CS0618
		return TaskHelper.RunSync(task);
#pragma warning restore CS0618
	}
}
