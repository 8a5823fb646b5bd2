namespace MivoNix.Common.Exceptions;

/// <summary>
/// A token (owner, license, mutex) is not known to the core. ObjectName names what the token was for.
/// </summary>
public class UnknownTokenException : ControlCoreBaseException
{
	public UnknownTokenException(string objectName, string reason, string token)
		: base(CALL_RESULT.UnknownToken, reason)
	{
		ObjectName = objectName;
		Reason = reason;
		Token = token;
	}

	public string ObjectName { get; }

	public string Reason { get; }

	public string Token { get; }
}
