/*
 * Keeps one job type's jobs in eight execution-time-ordered queues, plus an id-keyed list of every
 * known job and a dictionary of jobs currently being processed. AddJob and ReserveJob bring jobs
 * in. WaitJobAsync either hands a job over at once or appends the caller to a doubly linked list
 * of waiters, which ReleaseWaiters serves whenever jobs are added, returned or finished. Every
 * handout goes through GetJobItemToProcess, which picks Algorithm0 or Algorithm1 from the options
 * and moves the winner into processing. Shared state is guarded by locking _queues, except
 * _removingOwners, which lets ProcessOwnerRemove block handouts before it takes the lock. Waiting
 * and processing jobs are saved to and restored from disk storage.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.Metrics;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;
using MivoNix.Licenses;
using MivoNix.Options;
using MivoNix.Owners;
using MivoNix.StatData;

namespace MivoNix.JobQueues;

/// <summary>
/// _stopped, _logger and the store, restore and shutdown hooks overridden at the end come from the
/// base class.
/// </summary>
public class JobQueue : StoredItemsBase
{
	private readonly LicenseService _licenseService;

	/// <summary>
	/// Indices below QueuesCount - 1 are cast to JobPriorityEnum for names. The last index is
	/// labelled InternalExtra and is reached only when AddJob bumps an overflowing Internal job one
	/// index up.
	/// </summary>
	private const int QueuesCount = 8;

	private readonly DiskStorage<JobItem> _diskStorage;

	/// <summary>
	/// Ids handed out or reserved. An item here stays in _items but is removed from its priority
	/// queue.
	/// </summary>
	private readonly Dictionary<string, JobItem> _processing = new();
	/// <summary>
	/// Each list is keyed by ExecTime.Ticks, so index 0 is the earliest scheduled job. Keys must be
	/// unique, which AddToQueues ensures.
	/// </summary>
	private readonly SortedList<long, JobItem>[] _queues = new SortedList<long, JobItem>[QueuesCount];
	/// <summary>
	/// Every tracked job, queued or processing, by id. It drives duplicate detection in AddJob, the
	/// reserve limit and persistence.
	/// </summary>
	private readonly SortedList<string, JobItem> _items = new();
	/// <summary>
	/// Tokens of owners being removed. It is read outside the lock by the dequeue code, so an owner
	/// gets no new job while ProcessOwnerRemove runs.
	/// </summary>
	private readonly ConcurrentDictionary<string, byte> _removingOwners = new();
	/// <summary>
	/// Waiters are served from the head in arrival order, and new ones are appended at the tail.
	/// </summary>
	private TaskNode<JobItem>? _queueHead;
	private TaskNode<JobItem>? _queueTail;

	private readonly ObservableGauge<int> _totalGauge;
	private readonly ObservableGauge<int> _queueLengthGauge;
	private readonly Counter<int> _enqueueCounter;
	private readonly Counter<int> _enqueueOldCounter;
	private readonly Counter<int> _dequeueCounter;
	private readonly Counter<int> _abandonedCounter;
	private readonly ObservableGauge<int> _processingGauge;
	private readonly ObservableGauge<int> _queuesGauge;
	private readonly Counter<int> _completedCounter;
	private readonly Counter<int> _processingTimeExpiredCounter;

	private readonly Histogram<long> _delayMeter;

	private readonly JobTypeEnum _jobType;
	private volatile JobQueueOptions _options;
	private readonly IDisposable? _optionsChangesHandler;
	private volatile LogLevel _jobLogLevel;

	// Algorithms params
	private readonly int[] _baseWeight = { 1, 2, 3, 4, 5, 6, 7, 70 };
	/// <summary>
	/// Algorithm0 weight is baseWeight + delayFactor * secondsLate. For example, a priority 0 job
	/// 500 s late weighs 1 + 0.01 * 500 = 6, the same as an on-time priority 5 job.
	/// </summary>
	private readonly double[] _delayFactor = { 0.01, 0.03, 0.07, 0.13, 0.22, 0.35, 0.5, 0.55 };
	/// <summary>
	/// Used when the job is early (delay negative, only reachable with UseLaunchAhead). For
	/// example, a priority 0 job 10 s early weighs 1 + 0.18 * -10 = -0.8.
	/// </summary>
	private readonly double[] _advanceFactor = { 0.18, 0.17, 0.16, 0.14, 0.13, 0.12, 0.10, 0.01 };

	// Algorithm 1 state
	private int _alg1Priority = QueuesCount - 1;
	/// <summary>
	/// The counter is how many more jobs the current Algorithm1 priority may give before moving one
	/// index down. It starts at the top index with 8.
	/// </summary>
	private int _alg1Counter = QueuesCount;

	private readonly ObservableGauge<long> _maxWaitGauge;

	public JobQueue(IOptionsMonitor<JobQueueOptions> optionsMonitor, JobTypeEnum jobType, ILogger logger, LicenseService licenseService, IOptionsMonitor<DiskOptions> diskOptionsMonitor) : base(logger)
	{
		_licenseService = licenseService;
		for (int i = 0; i < QueuesCount; i++)
		{
			_queues[i] = [];
		}

		_jobType = jobType;
		var jobTypeStr = jobType.ToString();
		_options = optionsMonitor.Get(jobTypeStr);
		_jobLogLevel = _options.JobLogLevel;
		// The subscription is disposed in OnShutdownAsync.
		_optionsChangesHandler = optionsMonitor.OnChange(OptionsListener);

		_diskStorage = new DiskStorage<JobItem>($"Job{jobTypeStr}", diskOptionsMonitor, _logger);

		var meter = CoreStats.Default;
		var meterPrefix = $"job.queue.{jobTypeStr}";
		// These gauge callbacks read the collections without taking the _queues lock.
		_totalGauge = meter.CreateObservableGauge($"{meterPrefix}.count", () => _items.Count);
		_queueLengthGauge = meter.CreateObservableGauge(
			$"{meterPrefix}.queue.length", () => _queues.Sum(x => x.Count));
		_enqueueCounter = meter.CreateCounter<int>($"{meterPrefix}.enqueue.total", null,
			$"Enqueued {jobTypeStr} jobs counter");
		_enqueueOldCounter = meter.CreateCounter<int>($"{meterPrefix}.enqueue_old.total", null,
			$"Enqueued old {jobTypeStr} jobs counter");
		_dequeueCounter = meter.CreateCounter<int>($"{meterPrefix}.dequeue.total", null,
			$"Dequeued {jobTypeStr} jobs counter");
		_completedCounter = meter.CreateCounter<int>($"{meterPrefix}.completed.total", null,
			$"Completed {jobTypeStr} jobs counter");
		_abandonedCounter = meter.CreateCounter<int>($"{meterPrefix}.abandoned.total", null,
			$"Abandoned {jobTypeStr} jobs counter");
		_processingTimeExpiredCounter = meter.CreateCounter<int>($"{meterPrefix}.processing.expired.total", null,
			$"Counts {jobTypeStr} jobs performed longer than the due date jobs");
		_processingGauge = meter.CreateObservableGauge($"{meterPrefix}.processing.count", () => _processing.Count, null,
			$"Number of {jobTypeStr} jobs in processing");
		_queuesGauge = meter.CreateObservableGauge($"{meterPrefix}.queue.count",
			() =>
			{
				var list = new List<Measurement<int>>();
				for (int i = 0; i < QueuesCount; i++)
				{
					list.Add(new Measurement<int>(_queues[i].Count,
						new KeyValuePair<string, object?>("priority", GetPriorityName(i))));
				}

				return list;
			}, null, $"Length of {jobTypeStr} jobs queue");
		_maxWaitGauge = meter.CreateObservableGauge($"{meterPrefix}.maxWait",
			() =>
			{
				var list = new List<Measurement<long>>();
				for (int i = 0; i < QueuesCount; ++i)
				{
					long maxWait = 0;
					var queue = _queues[i];
					if (queue.Count != 0)
					{
						// This is the job with the smallest tick key, which is the earliest
						// execution time in that queue.
						var jobFirst = queue.GetValueAtIndex(0);
						maxWait = (long)DateTime.UtcNow.Subtract(jobFirst.WaitStart).TotalSeconds;
					}

					list.Add(new Measurement<long>(maxWait,
						new KeyValuePair<string, object?>("priority", GetPriorityName(i))));
				}

				return list;
			}, "seconds", $"Maximum wait time in {jobTypeStr} jobs queue");
		_delayMeter = meter.CreateHistogram<long>($"{meterPrefix}.job.delay", "seconds",
			$"Delay between planned execution time and dequeue time for {jobTypeStr} jobs.");
	}

	/// <summary>
	/// Maps a queue index to a metric tag. For example, 7 gives "InternalExtra" and -1 gives
	/// "priority-1".
	/// </summary>
	private static string GetPriorityName(int i)
	{
		return i switch
		{
			< 0 => $"priority{i}",
			< QueuesCount - 1 => ((JobPriorityEnum)i).ToString(),
			QueuesCount - 1 => "InternalExtra",
			_ => $"priority{i}"
		};
	}

	private void OptionsListener(JobQueueOptions options, string name)
	{
		// The monitor carries named options for all job types, so only changes named after this
		// queue's type are applied.
		if (name == _jobType.ToString())
		{
			Interlocked.Exchange(ref _options, options);
			_jobLogLevel = options.JobLogLevel;
			_logger.LogInformation("Options reloaded:\n{Options}",
				JsonHelper.ObjectToJson(options, JsonHelper.ShowSettings, Formatting.None));
		}
	}

	/// <summary>
	/// Returns the id for a new job. Re-adding an id already queued throws:
	/// JobAlreadyInQueueException when the existing priority is equal or higher, or
	/// JobPriorityIncreaseException after the job has actually been moved up.
	/// </summary>
	public string AddJob(string id, JobPriorityEnum priority, DateTimeOffset executionTime,
		TimeSpan maximumProcessingTime, LicenseTypeEnum requiredLicenseType)
	{
		if (_stopped) throw new ServiceDisabledException(nameof(JobQueue), "Shutdown in process");

		// A job whose execution time lies further in the past than OldEnqueueLogging is counted
		// and warned about, but is still queued.
		if (DateTimeOffset.UtcNow.Subtract(executionTime) > _options.OldEnqueueLogging)
		{
			_enqueueOldCounter.Add(1, new KeyValuePair<string, object?>("priority", priority.ToString()));
			_logger.LogWarning(
				"Missed scheduled execution time for job {JobId} with priority {Priority}. Execution time: {ExecTime}\n" +
				"Required license: {RequiredLicense}", id, priority, executionTime, requiredLicenseType);
		}

		lock (_queues)
		{
			// A live processing job blocks re-adding. An expired one is dropped and abandoned, and
			// the call then proceeds to queue the id as new.
			if (_processing.TryGetValue(id, out var processingItem))
			{
				if (processingItem.JobTerm < DateTime.UtcNow)
				{
					_processing.Remove(id);
					_items.Remove(id);
					_logger.LogError("Processing time has expired for job {JobId}", id);
					_processingTimeExpiredCounter.Add(1,
						new KeyValuePair<string, object?>("priority", processingItem.Priority));
					processingItem.Abandon();
				}
				else
				{
					if (_logger.IsEnabled(_jobLogLevel)) _logger.Log(_jobLogLevel, "Job {JobId} already processing", id);
					throw new AlreadyProcessingJobException(_jobType, processingItem.Id,
						processingItem.ProcessingStarted);
				}
			}

			if (_items.TryGetValue(id, out var prevItem))
			{
				// Repairs an item tracked in _items but absent from its priority queue by
				// requeuing it, then reports success.
				if (!_queues[(int)prevItem.Priority].ContainsValue(prevItem))
				{
					_logger.LogError("Job id {JobId} found in _items but not in _queues with state {State}", id,
						prevItem.State);
					AddToQueues(prevItem);
					ReleaseWaiters();
					return prevItem.Id;
				}

				if (prevItem.Priority >= priority)
				{
					if (_logger.IsEnabled(_jobLogLevel))
						_logger.Log(_jobLogLevel, "Job {JobId} already in queue {Priority} with exec time {ExecTime:u} and state {State}",
							id, prevItem.Priority, prevItem.ExecTime, prevItem.State);
					throw new JobAlreadyInQueueException(_jobType, id);
				}

				// The old entry is removed by its tick key before the priority changes, because
				// AddToQueues chooses the list from the new priority.
				var oldPriority = prevItem.Priority;
				var q = _queues[(int)oldPriority];
				q.Remove(prevItem.ExecTime.Ticks);
				prevItem.Priority = priority;
				AddToQueues(prevItem);
				ReleaseWaiters();
				if (_logger.IsEnabled(LogLevel.Debug))
					_logger.LogDebug("Priority increased from {OldPriority} to {NewPriority} for job {JobId}",
						oldPriority, prevItem.Priority, id);
				throw new JobPriorityIncreaseException(_jobType, id);
			}

			var index = (int)priority;

			// A MaxQueueLength of zero or less disables both length checks.
			var maxQueueLength = _options.MaxQueueLength;
			// When the Internal queue is full, the new job's lateness is compared with that of the
			// last entry (latest execution time). For example, a job 30 s late against a last
			// entry 10 s late moves to the next index, while one only 5 s late stays and then
			// fails the full check below.
			if (priority == JobPriorityEnum.Internal && maxQueueLength > 0 && maxQueueLength <= _queues[index].Count)
			{
				var newDelay = DateTimeOffset.UtcNow.Subtract(executionTime);
				var oldDelay = _queues[index].Last().Value.CurrentDelaySeconds;
				if (newDelay.TotalSeconds > oldDelay)
				{
					if (_logger.IsEnabled(LogLevel.Debug))
						_logger.LogDebug(
							"Use Internal Extra priority for job {JobId}. Delay: {Delay:N1} sec. Last Queued Delay: {LastQueuedDelay:N1} sec",
							id, newDelay.TotalSeconds, oldDelay);
					index++;
				}
				else
				{
					if (_logger.IsEnabled(LogLevel.Debug))
						_logger.LogDebug(
							"No priority upgrade for job {JobId}. Delay: {Delay:N1} sec. Last Queued Delay: {LastQueuedDelay:N1} sec",
							id, newDelay.TotalSeconds, oldDelay);
				}
			}

			// This check applies to whichever index was chosen, including the overflow one.
			if (maxQueueLength > 0 && maxQueueLength <= _queues[index].Count)
			{
				if (_logger.IsEnabled(_jobLogLevel))
					_logger.Log(_jobLogLevel,
						"Cannot enqueue job {JobId}. Queue #{Priority} contains {QueueLength} from {QueueMaxLength} max possible",
						id, index, _queues[index].Count, maxQueueLength);
				throw new JobQueueFullException(_jobType, maxQueueLength);
			}

			// The item keeps the requested priority even when stored at the bumped index. The
			// index only picks the list and the metric tag.
			prevItem = new JobItem(id, priority, executionTime.UtcDateTime, maximumProcessingTime, requiredLicenseType);
			_items.Add(id, prevItem);
			AddToQueues(prevItem, index);
			_enqueueCounter.Add(1, new KeyValuePair<string, object?>("priority", GetPriorityName(index)));
			if (_logger.IsEnabled(_jobLogLevel))
				_logger.Log(_jobLogLevel, "Job {JobId} queued with priority {Priority}", id, priority);
			// Queuing happens before waiters are fed, so a parked waiter can receive this very
			// job.
			ReleaseWaiters();
			return prevItem.Id;
		}
	}

	/// <summary>
	/// Tick keys must be unique in a SortedList. On a collision, MicroStepExecTime steps the item's
	/// execution time until its key is free, so jobs scheduled for the same instant all fit.
	/// </summary>
	private void AddToQueues(JobItem item, int? index = null)
	{
		var q = _queues[index ?? (int)item.Priority];
		while (!q.TryAdd(item.ExecTime.Ticks, item))
		{
			item.MicroStepExecTime();
		}
	}

	/// <summary>
	/// Claims a specific id for an owner, bypassing the dequeue algorithms. An unknown id is
	/// created as an Internal job due now with no license, and the limit is checked against all
	/// tracked jobs rather than one queue.
	/// </summary>
	public JobItem ReserveJob(Owner owner, string id, TimeSpan maximumProcessingTime)
	{
		if (_stopped) throw new ServiceDisabledException(nameof(JobQueue), "Shutdown in process");

		lock (_queues)
		{
			JobItem item;
			if (_processing.ContainsKey(id))
			{
				var processingItem = _processing[id];
				if (processingItem.JobTerm < DateTime.UtcNow)
				{
					_processing.Remove(id);
					_items.Remove(id);
					_logger.LogError("Processing time has expired for job {JobId}", id);
					_processingTimeExpiredCounter.Add(1,
						new KeyValuePair<string, object?>("priority", processingItem.Priority));
					processingItem.Abandon();
				}
				else
				{
					if (_logger.IsEnabled(_jobLogLevel)) _logger.Log(_jobLogLevel, "Job {JobId} already processing", id);
					throw new AlreadyProcessingJobException(_jobType, processingItem.Id,
						processingItem.ProcessingStarted);
				}
			}

			if (!_items.TryGetValue(id, out item!))
			{
				int maxQueueLength = _options.MaxQueueLength;
				if (maxQueueLength > 0 && maxQueueLength <= _items.Count)
				{
					if (_logger.IsEnabled(_jobLogLevel))
						_logger.Log(_jobLogLevel,
							"Cannot reserve job {JobId}. Queue contains {QueueLength} from {QueueMaxLength} max possible",
							id, _items.Count, maxQueueLength);
					throw new JobQueueFullException(_jobType, maxQueueLength);
				}

				item = new JobItem(id, JobPriorityEnum.Internal, DateTime.UtcNow, maximumProcessingTime,
					LicenseTypeEnum.None);
				_items.Add(id, item);
			}
			else
			{
				// Removal relies on ExecTime being unchanged since the item was queued, because
				// the key is its ticks.
				_queues[(int)item.Priority].Remove(item.ExecTime.Ticks);
			}

			_processing.Add(item.Id, item);
			item.StartProcessing(owner);
			if (_logger.IsEnabled(_jobLogLevel))
				_logger.Log(_jobLogLevel, "Job {JobId} reserved by owner {Owner}", id, owner.ToString());
			return item;
		}
	}

	/// <summary>
	/// A timeout of -1 waits indefinitely. A timeout of 0 throws TimeoutException at once when no
	/// job can be given.
	/// </summary>
	public Task<JobItem> WaitJobAsync(Owner owner, int waitTimeoutMilliseconds, CancellationToken ct)
	{
		if (_stopped) throw new ServiceDisabledException(nameof(JobQueue), "Shutdown in process");

		if (waitTimeoutMilliseconds < -1)
		{
			throw new ArgumentOutOfRangeException(nameof(waitTimeoutMilliseconds), waitTimeoutMilliseconds,
				@"The timeout must represent a value between -1 and Int32.MaxValue, inclusive.");
		}

		if (ct.IsCancellationRequested)
		{
			return Task.FromCanceled<JobItem>(ct);
		}

		lock (_queues)
		{
			// Existing waiters are served first, and a direct handout is tried only when none
			// remain, so a new caller cannot jump ahead of parked ones.
			ReleaseWaiters();
			if (_queueHead == null)
			{
				var job = GetJobItemToProcess(owner);
				if (job != null)
				{
					if (_logger.IsEnabled(_jobLogLevel)) _logger.Log(_jobLogLevel, "Job {JobId} is instantly given to the owner {Owner}", job.Id, owner);
					return Task.FromResult(job);
				}
			}

			if (waitTimeoutMilliseconds == 0) throw new TimeoutException("Job queue is empty.");

			var taskNode = AddWaiter(owner);
			if (_logger.IsEnabled(_jobLogLevel)) _logger.Log(_jobLogLevel, "Owner {Owner} placed in job waiting queue", owner);

			// An unbounded, uncancellable wait returns the waiter's task itself. Any other wait
			// goes through the wrapper that handles timeout and cancellation.
			return (waitTimeoutMilliseconds == -1 && !ct.CanBeCanceled)
				? taskNode.Task
				: WaitResultOrCancellation(taskNode, waitTimeoutMilliseconds, ct);
		}
	}

	/// <summary>
	/// Only the owner whose OwnerId matches the current processor can complete a job; any other
	/// caller gets false. The job leaves _items and is no longer tracked.
	/// </summary>
	public bool JobCompleted(Owner owner, string jobId)
	{
		if (_stopped) throw new ServiceDisabledException(nameof(JobQueue), "Shutdown in process");

		JobPriorityEnum priority;

		lock (_queues)
		{
			if (!_processing.TryGetValue(jobId, out var item)) return false;
			if (item.Processor?.OwnerId != owner.OwnerId) return false;
			priority = item.Priority;
			_processing.Remove(jobId);
			_items.Remove(jobId);
			item.Completed();
			ReleaseWaiters();
		}

		_completedCounter.Add(1, new KeyValuePair<string, object?>("priority", priority.ToString()));
		if (_logger.IsEnabled(_jobLogLevel))
			_logger.Log(_jobLogLevel, "Job {JobId} completed by owner {Owner}", jobId, owner.ToString());
		return true;
	}

	/// <summary>
	/// Owners are matched here by Token rather than OwnerId. Their jobs are abandoned back into the
	/// queues and their waiters are unlinked.
	/// </summary>
	public void ProcessOwnerRemove(Owner owner)
	{
		if (_stopped) return;

		var token = owner.Token;
		_removingOwners.TryAdd(token, 0); //block GetJobItemToProcess for this owner

		TaskNode<JobItem>? node;
		JobItem job;
		TaskNode<JobItem>? nextNode;
		lock (_queues)
		{
			var processings = _processing.Keys.ToArray();
			foreach (var jobId in processings)
			{
				job = _processing[jobId];
				if (job.Processor?.Token == owner.Token)
				{
					job.Abandon();
					_abandonedCounter.Add(1, new KeyValuePair<string, object?>("priority", job.Priority.ToString()));
					_logger.LogInformation("Job {JobId} abandoned by owner {Owner}", jobId, owner.ToString());
					AddToQueues(job);
					_processing.Remove(jobId);
				}
			}

			// The list is walked from the tail through Prev, and the neighbour is saved before
			// unlinking because RemoveWaiterFromQueue clears the node's links.
			node = _queueTail;
			while (node != null)
			{
				nextNode = node.Prev;
				if (node.Owner.Token == token)
				{
					RemoveWaiterFromQueue(node);
				}

				node = nextNode;
			}

			ReleaseWaiters();
		}

		// The token is unblocked only after its jobs and waiters are gone, so later waits by the
		// same owner work again.
		_removingOwners.TryRemove(token, out _);
	}

	/// <summary>
	/// Returns a job the owner holds to its queue as refused. It reuses the completed counter, and
	/// returns false when the job isn't processing or belongs to another owner.
	/// </summary>
	public bool RefuseToProcess(Owner owner, string jobId)
	{
		if (_stopped) throw new ServiceDisabledException(nameof(JobQueue), "Shutdown in process");

		JobPriorityEnum priority;

		lock (_queues)
		{
			if (!_processing.TryGetValue(jobId, out var item)) return false;
			if (item.Processor?.OwnerId != owner.OwnerId) return false;
			priority = item.Priority;
			_processing.Remove(jobId);
			item.Refused();
			AddToQueues(item);
			ReleaseWaiters();
		}

		_completedCounter.Add(1, new KeyValuePair<string, object?>("priority", priority.ToString()));
		_logger.LogInformation("Job {JobId} refused by owner {Owner}", jobId, owner.ToString());
		return true;
	}

	/// <summary>
	/// Timeout and cancellation exceptions are swallowed here, and the outcome is judged from the
	/// waiter's task state instead.
	/// </summary>
	private async Task<JobItem> WaitResultOrCancellation(TaskNode<JobItem> taskNode, int waitTimeoutMilliseconds,
		CancellationToken ct)
	{
		try
		{
			await taskNode.Task.WaitAsync(TimeSpan.FromMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
		}
		catch (TimeoutException)
		{
		}
		catch (OperationCanceledException)
		{
			// Не реагируем, т.к. опираться будем на флаг Task.IsCompletedSuccessfully
		}

		if (taskNode.Task.IsCompletedSuccessfully) return taskNode.Task.Result;
		await Task.Yield();
		lock (_queues)
		{
			// A node still linked was never served, so it is unlinked, and cancellation is
			// reported before timeout. A node already unlinked was taken by ReleaseWaiters, so its
			// task result is awaited.
			if (RemoveWaiterFromQueue(taskNode))
			{
				ReleaseWaiters();
				ct.ThrowIfCancellationRequested();
				throw new TimeoutException("Job queue wait timeout occurred.");
			}
		}

		ct.ThrowIfCancellationRequested();
		return await taskNode.Task.ConfigureAwait(false);
	}

	/// <summary>
	/// Appends to the tail, keeping waiters in FIFO order.
	/// </summary>
	private TaskNode<JobItem> AddWaiter(Owner owner)
	{
		var newTaskNode = new TaskNode<JobItem>(owner);
		if (_queueHead == null)
		{
			_queueHead = newTaskNode;
			_queueTail = newTaskNode;
		}
		else
		{
			_queueTail!.Next = newTaskNode;
			newTaskNode.Prev = _queueTail;
			_queueTail = newTaskNode;
		}

		return newTaskNode;
	}

	/// <summary>
	/// Serves waiters from the head while the head's owner can get a job. It stops at the first
	/// owner that gets nothing, even if a later owner could be served, for example one holding a
	/// needed license.
	/// </summary>
	private void ReleaseWaiters()
	{
		while (_queueHead is not null)
		{
			var node = _queueHead;
			var owner = node.Owner;

			var job = GetJobItemToProcess(owner);
			if (job == null) return;

			if (node.Next is not null)
				node.Next.Prev = node.Prev;
			if (node.Prev is not null)
				node.Prev.Next = node.Next;
			_queueHead = node.Next;
			if (_queueTail == node)
				_queueTail = node.Prev ?? _queueHead;
			node.Next = node.Prev = null;

			// SetResult fails when the waiter's task already finished, for example after
			// cancellation. The job is then marked refused, requeued and taken out of processing.
			if (node.SetResult(job))
			{
				if (_logger.IsEnabled(_jobLogLevel))
					_logger.Log(_jobLogLevel, "Job {JobId} is given to the owner {Owner}", job.Id, owner.ToString());
			}
			else
			{
				node.Cancel();
				job.Refused();
				AddToQueues(job);
				_processing.Remove(job.Id);
				if (_logger.IsEnabled(_jobLogLevel))
					_logger.Log(_jobLogLevel, "Job {JobId} is NOT given to the owner {Owner}", job.Id,
						owner.ToString());
			}
		}
	}

	/// <summary>
	/// Returns whether the node was still linked, meaning it is the head or has a Prev. A node
	/// already unlinked by ReleaseWaiters or CancelWaitingQueue gives false and changes nothing.
	/// </summary>
	private bool RemoveWaiterFromQueue(TaskNode<JobItem> node)
	{
		var result = _queueHead == node || node.Prev is not null;

		if (node.Next is not null)
			node.Next.Prev = node.Prev;
		if (node.Prev is not null)
			node.Prev.Next = node.Next;
		if (_queueHead == node)
			_queueHead = node.Next;
		if (_queueTail == node)
			_queueTail = node.Prev ?? _queueHead;
		node.Next = node.Prev = null;

		return result;
	}

	/// <summary>
	/// Repeats the chosen algorithm while its candidate's JobTerm has passed, discarding each such
	/// job entirely. It then moves the survivor from its queue into processing, or returns null
	/// when none is found or the owner is being removed.
	/// </summary>
	private JobItem? GetJobItemToProcess(Owner owner)
	{
		int index;
		JobItem? item;
		while (true)
		{
			var ownerToken = owner.Token;
			if (_removingOwners.ContainsKey(ownerToken)) return null; //block processing for processing owner

			item = _options.DequeueAlgorithm == DequeueAlgorithmEnum.Algorithm1
				? DequeueAlgorithm1(ownerToken, out index)
				: DequeueAlgorithm0(ownerToken, out index);

			if (item?.JobTerm < DateTime.UtcNow) //Job processing time has expired
			{
				_processing.Remove(item.Id);
				_queues[index].Remove(item.ExecTime.Ticks);
				_items.Remove(item.Id);
				_logger.LogError("Processing time has expired for job {JobId}", item.Id);
				_processingTimeExpiredCounter.Add(1,
					new KeyValuePair<string, object?>("priority", GetPriorityName(index)));
				item.Abandon();
			}
			else
			{
				break;
			}
		}

		if (index < 0 || item == null) return null;

		_queues[index].Remove(item.ExecTime.Ticks);
		_processing.Add(item.Id, item);
		item.StartProcessing(owner);

		var dequeueTags = new KeyValuePair<string, object?>("priority", GetPriorityName(index));
		_dequeueCounter.Add(1, dequeueTags);
		// The delay is seconds between the planned execution time and now, and it is negative for
		// a job launched ahead.
		_delayMeter.Record((long)Math.Round(DateTime.UtcNow.Subtract(item.ExecTime).TotalSeconds), dequeueTags);
		return item;
	}

	/// <summary>
	/// Visits priorities from the current one downward, wrapping from 0 to the top index. Each
	/// queue is scanned in execution-time order for the first job the owner can license, and future
	/// jobs are not skipped here. All eight queues are tried once before it gives up.
	/// </summary>
	private JobItem? DequeueAlgorithm1(string ownerToken, out int queueIndex)
	{
		queueIndex = -1;
		var startPriority = _alg1Priority;
		while (true)
		{
			JobItem? foundJob = null;
			foreach (var kvp in _queues[_alg1Priority])
			{
				if (_removingOwners.ContainsKey(ownerToken)) return null; //block processing for processing owner

				var job = kvp.Value;
				if (job.RequiredLicenseType != LicenseTypeEnum.None)
				{
					var license = _licenseService.GetLicenseNoWait(ownerToken, job.RequiredLicenseType);
					if (license == null)
					{
						continue;
					}

					job.License = license;
				}

				foundJob = job;
				break;
			}

			if (foundJob != null)
			{
				queueIndex = _alg1Priority;

				// Each priority p gives up to p + 1 jobs in a row, so the top index gets 8 turns
				// and index 0 gets 1.
				_alg1Counter--;
				if (_alg1Counter == 0)
				{
					if (_alg1Priority == 0)
						_alg1Priority = QueuesCount - 1;
					else
						_alg1Priority--;

					_alg1Counter = _alg1Priority + 1;
				}

				return foundJob;
			}

			if (_alg1Priority == 0)
				_alg1Priority = QueuesCount - 1;
			else
				_alg1Priority--;

			// After an empty queue the quota becomes QueuesCount minus the new index. For example,
			// stepping from 7 to 6 gives 2.
			_alg1Counter = QueuesCount - _alg1Priority;

			if (startPriority == _alg1Priority)
			{
				break;
			}
		}

		return null;
	}

	/// <summary>
	/// Works in rounds, each taking the next eligible job from the head of every queue and keeping
	/// the highest weight. Ties go to the lower index because the comparison is strict. Only a
	/// license failure starts another round, and the rejected job is not revisited because its
	/// index has already advanced.
	/// </summary>
	private JobItem? DequeueAlgorithm0(string ownerToken, out int queueIndex)
	{
		var maxWeight = double.MinValue;
		queueIndex = -1;
		JobItem? foundJob = null;

		Span<int> counts = stackalloc int[QueuesCount];
		Span<int> indexes = stackalloc int[QueuesCount]; //all 0
		for (int i = 0; i < QueuesCount; i++)
		{
			counts[i] = _queues[i].Count;
			indexes[i] = 0;
		}

		while (true)
		{
			var foo = false;
			for (int priority = 0; priority < QueuesCount; priority++)
			{
				var count = counts[priority];

				while (indexes[priority] < count)
				{
					foo = true;
					if (_removingOwners.ContainsKey(ownerToken))
						return null; //block processing for processing owner

					var job = _queues[priority].GetValueAtIndex(indexes[priority]);

					// Without launch ahead, future jobs are stepped over and the next job in the
					// same queue is tried within this round.
					if (!_options.UseLaunchAhead && job.ExecTime > DateTime.UtcNow)
					{
						indexes[priority]++;
						continue;
					}

					var delay = DateTime.UtcNow.Subtract(job.ExecTime).TotalSeconds;
					var weight = delay >= 0
						? _baseWeight[priority] + (_delayFactor[priority] * delay)
						: _baseWeight[priority] + (_advanceFactor[priority] * delay);

					if (weight > maxWeight)
					{
						maxWeight = weight;
						queueIndex = priority;
						foundJob = job;
					}

					indexes[priority]++;
					break;
				}
			}

			// No queue had any job left to examine, so every candidate is exhausted.
			if (foo == false)
			{
				return null;
			}

			if (foundJob == null) return null;
			if (foundJob.RequiredLicenseType != LicenseTypeEnum.None)
			{
				if (_removingOwners.ContainsKey(ownerToken)) return null; //block processing for processing owner
				var license = _licenseService.GetLicenseNoWait(ownerToken, foundJob.RequiredLicenseType);
				if (license == null)
				{
					foundJob = null;
					maxWeight = double.MinValue;
					queueIndex = -1;
					continue;
				}

				foundJob.License = license;
			}

			return foundJob;
		}
	}

	public int GetMaxQueueLength()
	{
		return _options.MaxQueueLength;
	}

	/// <summary>
	/// Besides answering, this removes a job whose processing term has passed and abandons it, then
	/// returns false.
	/// </summary>
	public bool IsProcessing(string id)
	{
		if (_stopped) throw new ServiceDisabledException(nameof(JobQueue), "Shutdown in process");
		JobPriorityEnum priority;
		lock (_queues)
		{
			if (!_processing.TryGetValue(id, out var item)) return false;
			if (item.JobTerm >= DateTime.UtcNow) return true;
			priority = item.Priority;
			_processing.Remove(id);
			_items.Remove(id);
			_queues[(int)priority].Remove(item.ExecTime.Ticks);
			item.Abandon();
		}

		_logger.LogError("Processing time has expired for job {JobId}", id);
		_processingTimeExpiredCounter.Add(1, new KeyValuePair<string, object?>("priority", priority.ToString()));
		return false;
	}

	public QueuesStat GetQueuesStatData()
	{
		if (_stopped) throw new ServiceDisabledException(nameof(JobQueue), "Shutdown in process");

		int total;
		int processing;
		int queued;
		long firstPlanned;

		lock (_queues)
		{
			total = _items.Count;
			processing = _processing.Count;
			queued = 0;
			firstPlanned = long.MaxValue;
			for (int i = 0; i < QueuesCount; i++)
			{
				var queue = _queues[i];
				queued += queue.Count;
				if (queue.Count > 0 && queue.Keys[0] < firstPlanned) firstPlanned = queue.Keys[0];
			}
		}

		// Keys are execution ticks, so this gives seconds since the earliest planned job across
		// all queues, which is negative if that time is still ahead.
		var maxWait = firstPlanned == long.MaxValue ? 0 : (int)DateTime.UtcNow.Subtract(new DateTime(firstPlanned)).TotalSeconds;
		return new QueuesStat
		{
			JobType = (JOB_TYPE)_jobType,
			Total = total,
			InProcess = processing,
			Queued = queued,
			MaxWaitSeconds = maxWait
		};
	}

	/// <summary>
	/// Cancels every parked waiter and clears the links so no node keeps the list alive.
	/// </summary>
	private void CancelWaitingQueue()
	{
		lock (_queues)
		{
			var head = _queueHead;
			TaskNode<JobItem>? nextNode;
			while (head != null)
			{
				head.Cancel();
				nextNode = head.Next;
				head.Next = head.Prev = null;
				head = nextNode;
			}

			_queueHead = _queueTail = null;
		}
	}

	//---Implementation of StoredItemsBase
	protected override void OnStore()
	{
		// Only the copy is taken under the lock, so filtering and disk writes don't block queue
		// operations. Only Processing and Waiting items are stored.
		JobItem[] allItems;
		lock (_queues)
		{
			allItems = new JobItem[_items.Count];
			_items.Values.CopyTo(allItems, 0);
		}

		var items = allItems.Where(x =>
			x.State == JobItemStateEnum.Processing || x.State == JobItemStateEnum.Waiting);
		_diskStorage.Store(items);
		if (_logger.IsEnabled(LogLevel.Trace)) _logger.LogTrace("State stored");
	}

	protected override async Task OnStoreAsync()
	{
		JobItem[] allItems;
		lock (_queues)
		{
			allItems = new JobItem[_items.Count];
			_items.Values.CopyTo(allItems, 0);
		}

		var items = allItems.Where(x =>
			x.State == JobItemStateEnum.Processing || x.State == JobItemStateEnum.Waiting);
		await _diskStorage.StoreAsync(items).ConfigureAwait(false);
		if (_logger.IsEnabled(LogLevel.Trace)) _logger.LogTrace("State stored");
	}

	/// <summary>
	/// Skips items whose JobTerm has passed and ids already present. Processing items return as
	/// processing without being requeued, and waiting items are queued by their Priority.
	/// </summary>
	protected override async Task OnRestoreAsync()
	{
		var items = await _diskStorage.RestoreAsync().ConfigureAwait(false);
		var processing = 0;
		var waiting = 0;
		lock (_queues)
		{
			foreach (var item in items)
			{
				if (item.JobTerm < DateTime.UtcNow) continue;

				switch (item.State)
				{
					case JobItemStateEnum.Processing:
						if (!_items.TryAdd(item.Id, item))
							continue;
						_processing.Add(item.Id, item);
						processing++;
						break;
					case JobItemStateEnum.Waiting:
						if (!_items.TryAdd(item.Id, item))
							continue;
						AddToQueues(item);
						waiting++;
						break;
				}
			}
		}
		if (_logger.IsEnabled(LogLevel.Debug)) _logger.LogDebug("State restored. Waiting:{WaitCount} Processing:{InProcCount}", waiting, processing);
	}

	/// <summary>
	/// Stops option reloads and cancels all waiters.
	/// </summary>
	protected internal override Task OnShutdownAsync()
	{
		_optionsChangesHandler?.Dispose();
		CancelWaitingQueue();
		return Task.CompletedTask;
	}

	/// <summary>
	/// Returns a snapshot array taken under the lock, so callers can iterate it while the queue
	/// changes.
	/// </summary>
	internal JobItem[] GetProcessingItems()
	{
		lock (_queues)
		{
			var items = new JobItem[_processing.Count];
			_processing.Values.CopyTo(items, 0);
			return items;
		}
	}
}
