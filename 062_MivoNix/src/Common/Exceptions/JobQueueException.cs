namespace MivoNix.Common.Exceptions;

/// <summary>
/// Base of the errors a job queue of the control core reports when it does not take a job.
/// </summary>
public abstract class JobQueueException : ControlCoreBaseException
{
	protected JobQueueException(CALL_RESULT errorCode, string message) : base(errorCode, message)
	{
	}
}
