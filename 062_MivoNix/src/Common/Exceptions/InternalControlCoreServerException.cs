namespace MivoNix.Common.Exceptions;

/// <summary>
/// An unexpected error inside the control core.
/// </summary>
public class InternalControlCoreServerException : ControlCoreBaseException
{
	public InternalControlCoreServerException(string message) : base(CALL_RESULT.InternalError, message)
	{
	}
}
