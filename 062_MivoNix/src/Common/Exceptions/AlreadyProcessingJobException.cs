namespace MivoNix.Common.Exceptions;

/// <summary>
/// The job is being processed already. ProcessingStarted is null when the start time is not known.
/// </summary>
public class AlreadyProcessingJobException : ControlCoreBaseException
{
	public AlreadyProcessingJobException(JobTypeEnum jobType, string jobId, DateTime? processingStarted)
		: base(CALL_RESULT.JobAlreadyProcessing, $"Job {jobType} '{jobId}' is already processing since {processingStarted:u}.")
	{
		JobType = jobType;
		JobId = jobId;
		ProcessingStarted = processingStarted;
	}

	public JobTypeEnum JobType { get; }

	public string JobId { get; }

	public DateTime? ProcessingStarted { get; }
}
