namespace MivoNix.Common.Exceptions;

/// <summary>
/// A new owner got a token that is already registered.
/// </summary>
public class DuplicateOwnerTokenException : ControlCoreBaseException
{
	public DuplicateOwnerTokenException() : base(CALL_RESULT.OwnerDuplicate, "Duplicate owner token.")
	{
	}
}
