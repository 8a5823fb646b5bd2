namespace MivoNix.Common.Exceptions;

/// <summary>
/// The mutex (or lock) is not held by the caller.
/// </summary>
public class NotOwnedMutexException : ControlCoreBaseException
{
	public NotOwnedMutexException(string message) : base(CALL_RESULT.NotOwned, message)
	{
	}
}
