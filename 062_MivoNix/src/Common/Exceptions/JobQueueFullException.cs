namespace MivoNix.Common.Exceptions;

/// <summary>
/// The queue of the job type holds its maximum number of jobs (Limit; -1 when not known).
/// </summary>
public class JobQueueFullException : JobQueueException
{
	public JobQueueFullException(JobTypeEnum jobType, int limit)
		: base(CALL_RESULT.JobQueueFull, $"Job queue {jobType} is full (limit {limit}).")
	{
		JobType = jobType;
		Limit = limit;
	}

	public JobTypeEnum JobType { get; }

	public int Limit { get; }
}
