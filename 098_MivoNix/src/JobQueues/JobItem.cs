using System.Text.Json.Serialization;
using ProtoBuf;
using MivoNix.Common;
using MivoNix.Owners;

namespace MivoNix.JobQueues;

/// <summary>
/// One job of a JobQueue. While it waits it sits in a priority queue keyed by ExecTime ticks; while
/// it is processed it belongs to Processor until JobTerm, after which the queue may take it back.
/// All changes are made by JobQueue under its lock.
/// </summary>
[ProtoContract(SkipConstructor = true)]
public sealed class JobItem
{
	public JobItem(string id, JobPriorityEnum priority, DateTime execTime, TimeSpan maximumProcessingTime,
		LicenseTypeEnum requiredLicenseType)
	{
		Id = id;
		Priority = priority;
		ExecTime = DateTime.SpecifyKind(execTime, DateTimeKind.Utc);
		MaximumProcessingTime = maximumProcessingTime;
		RequiredLicenseType = requiredLicenseType;
		State = JobItemStateEnum.Waiting;
		WaitStart = DateTime.UtcNow;
	}

	/// <summary>
	/// Used when the stored queue is read back.
	/// </summary>
	[JsonConstructor]
	public JobItem(string id, JobPriorityEnum priority, DateTime execTime, TimeSpan maximumProcessingTime,
		LicenseTypeEnum requiredLicenseType, JobItemStateEnum state, DateTime waitStart, DateTime? processingStarted,
		DateTime? jobTerm, Owner? processor, LicenseDescriptor? license)
	{
		Id = id;
		Priority = priority;
		ExecTime = DateTime.SpecifyKind(execTime, DateTimeKind.Utc);
		MaximumProcessingTime = maximumProcessingTime;
		RequiredLicenseType = requiredLicenseType;
		State = state;
		WaitStart = waitStart;
		ProcessingStarted = processingStarted;
		JobTerm = jobTerm;
		Processor = processor;
		License = license;
	}

	[ProtoMember(1)] public string Id { get; private set; }

	[ProtoMember(2)] public JobPriorityEnum Priority { get; set; }

	/// <summary>
	/// Planned execution time (UTC). It is also the key of the job in its priority queue.
	/// </summary>
	[ProtoMember(3)] public DateTime ExecTime { get; private set; }

	[ProtoMember(4)] public TimeSpan MaximumProcessingTime { get; private set; }

	[ProtoMember(5)] public LicenseTypeEnum RequiredLicenseType { get; private set; }

	[ProtoMember(6)] public JobItemStateEnum State { get; private set; }

	/// <summary>
	/// When the job last started waiting in a queue: when it was added, or given back.
	/// </summary>
	[ProtoMember(7)] public DateTime WaitStart { get; private set; }

	[ProtoMember(8)] public DateTime? ProcessingStarted { get; private set; }

	/// <summary>
	/// Deadline of the current processing: ProcessingStarted plus MaximumProcessingTime. Null while
	/// the job waits, so a waiting job never counts as expired.
	/// </summary>
	[ProtoMember(9)] public DateTime? JobTerm { get; private set; }

	/// <summary>
	/// Owner that processes the job, null while it waits.
	/// </summary>
	public Owner? Processor { get; private set; }

	/// <summary>
	/// License taken for the job when it was handed out (RequiredLicenseType other than None).
	/// </summary>
	public LicenseDescriptor? License { get; set; }

	/// <summary>
	/// How late the job is now, in seconds; negative while its execution time is still ahead.
	/// </summary>
	[JsonIgnore]
	public double CurrentDelaySeconds => DateTime.UtcNow.Subtract(ExecTime).TotalSeconds;

	/// <summary>
	/// Moves the execution time one tick later, so the job gets a free key in its queue.
	/// </summary>
	public void MicroStepExecTime()
	{
		ExecTime = ExecTime.AddTicks(1);
	}

	public void StartProcessing(Owner owner)
	{
		var now = DateTime.UtcNow;
		Processor = owner;
		ProcessingStarted = now;
		// A processing time too long to add (e.g. TimeSpan.MaxValue) means no deadline.
		JobTerm = MaximumProcessingTime <= TimeSpan.Zero || MaximumProcessingTime >= DateTime.MaxValue - now
			? DateTime.MaxValue
			: now.Add(MaximumProcessingTime);
		State = JobItemStateEnum.Processing;
	}

	public void Completed()
	{
		State = JobItemStateEnum.Processed;
		JobTerm = null;
	}

	/// <summary>
	/// The processor gave the job back: it waits again for another owner.
	/// </summary>
	public void Refused()
	{
		BackToWaiting();
	}

	/// <summary>
	/// The processor is gone or ran out of time: the job is taken from it and waits again (the
	/// queue drops it instead when it is expired).
	/// </summary>
	public void Abandon()
	{
		BackToWaiting();
	}

	private void BackToWaiting()
	{
		Processor = null;
		ProcessingStarted = null;
		JobTerm = null;
		License = null;
		WaitStart = DateTime.UtcNow;
		State = JobItemStateEnum.Waiting;
	}

	public override string ToString()
	{
		return $"{Id}[{State}] {Priority} at {ExecTime:u}";
	}
}
