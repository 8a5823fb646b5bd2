namespace MivoNix.Common.Exceptions;

/// <summary>
/// Base of the errors the control core reports. <see cref="ErrorCode"/> is the result code the error travels
/// with in <see cref="CoreError"/> (see <see cref="CoreErrorExtensions"/>).
/// </summary>
public abstract class ControlCoreBaseException : ApplicationException
{
	protected ControlCoreBaseException(CALL_RESULT errorCode, string message) : base(message)
	{
		ErrorCode = errorCode;
	}

	public CALL_RESULT ErrorCode { get; }
}
