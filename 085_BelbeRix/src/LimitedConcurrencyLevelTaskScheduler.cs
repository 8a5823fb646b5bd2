/*
 * Runs queued tasks on thread-pool threads while keeping at most a fixed number running at once.
 * QueueTask appends to a shared FIFO list and starts another worker loop when fewer loops than the
 * limit exist; each loop takes tasks from the front until the list is empty. The list and the loop
 * counter are only touched under a lock on the list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace BelbeRix;

public class LimitedConcurrencyLevelTaskScheduler : TaskScheduler
{
  [ThreadStatic]
  private static bool _currentThreadIsProcessingItems;
  private readonly LinkedList<Task> _tasks = new LinkedList<Task>();
  private readonly int _maxDegreeOfParallelism;
  /// <summary>
  /// Worker loops started and not yet finished, kept between 0 and the limit; with a limit of 2 and
  /// five tasks queued, two loops run and share the five.
  /// </summary>
  private int _delegatesQueuedOrRunning = 0;

  public LimitedConcurrencyLevelTaskScheduler(int maxDegreeOfParallelism)
  {
    if (maxDegreeOfParallelism < 1) throw new ArgumentOutOfRangeException("maxDegreeOfParallelism");
    _maxDegreeOfParallelism = maxDegreeOfParallelism;
  }

  protected sealed override void QueueTask(Task task)
  {
    lock (_tasks)
    {
      _tasks.AddLast(task);
      if (_delegatesQueuedOrRunning < _maxDegreeOfParallelism)
      {
        ++_delegatesQueuedOrRunning;
        NotifyThreadPoolOfPendingWork();
      }
    }
  }

  private void NotifyThreadPoolOfPendingWork()
  {
    ThreadPool.UnsafeQueueUserWorkItem(_ =>
    {
      _currentThreadIsProcessingItems = true;
      try
      {
        while (true)
        {
          Task item;
          lock (_tasks)
          {
            if (_tasks.Count == 0)
            {
              // Decrementing under the same lock QueueTask uses means a task added just before
              // this check is taken by this loop, and one added after sees the freed slot and
              // starts a new loop.
              --_delegatesQueuedOrRunning;
              break;
            }

            item = _tasks.First?.Value;
            _tasks.RemoveFirst();
          }
          if (item != null) TryExecuteTask(item);
        }
      }
      finally { _currentThreadIsProcessingItems = false; }
    }, null);
  }

  protected sealed override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
  {
    // Inlining happens only on a thread already running a worker loop, so it adds no thread beyond
    // the limit; a task still in the list is removed first so it cannot run twice.
    if (!_currentThreadIsProcessingItems) return false;
    if ((task.CreationOptions & TaskCreationOptions.LongRunning) == TaskCreationOptions.LongRunning) return false;
    if (taskWasPreviouslyQueued) if (TryDequeue(task)) return TryExecuteTask(task); else return false;
    else return TryExecuteTask(task);
  }

  protected sealed override bool TryDequeue(Task task)
  {
    lock (_tasks) return _tasks.Remove(task);
  }

  public sealed override int MaximumConcurrencyLevel => _maxDegreeOfParallelism;

  protected sealed override IEnumerable<Task> GetScheduledTasks()
  {
    bool lockTaken = false;
    try
    {
      Monitor.TryEnter(_tasks, ref lockTaken);
      if (lockTaken) return _tasks;
      else throw new NotSupportedException();
    }
    finally
    {
      if (lockTaken) Monitor.Exit(_tasks);
    }
  }
}
