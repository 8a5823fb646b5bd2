namespace MivoNix.Common.Exceptions;

/// <summary>
/// The job is already in the queue.
/// </summary>
public class JobAlreadyInQueueException : JobQueueException
{
	public JobAlreadyInQueueException(JobTypeEnum jobType, string jobId)
		: base(CALL_RESULT.JobAlreadyInQueue, $"Job {jobType} '{jobId}' is already in the queue.")
	{
		JobType = jobType;
		JobId = jobId;
	}

	public JobTypeEnum JobType { get; }

	public string JobId { get; }
}
