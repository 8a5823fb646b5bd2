namespace MivoNix.Common.Exceptions;

/// <summary>
/// The job was already in the queue; its priority has been raised instead of adding it again.
/// </summary>
public class JobPriorityIncreaseException : ControlCoreBaseException
{
	public JobPriorityIncreaseException(JobTypeEnum jobType, string jobId)
		: base(CALL_RESULT.JobPriorityIncreased, $"Job {jobType} '{jobId}' is already in the queue, its priority is increased.")
	{
		JobType = jobType;
		JobId = jobId;
	}

	public JobTypeEnum JobType { get; }

	public string JobId { get; }
}
