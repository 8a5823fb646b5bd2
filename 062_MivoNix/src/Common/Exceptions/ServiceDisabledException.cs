namespace MivoNix.Common.Exceptions;

/// <summary>
/// A core service refuses calls (for example while the core shuts down).
/// </summary>
public class ServiceDisabledException : ControlCoreBaseException
{
	public ServiceDisabledException(string serviceName, string reason)
		: base(CALL_RESULT.ServiceDisabled, $"Service '{serviceName}' is disabled. {reason}")
	{
		ServiceName = serviceName;
		Reason = reason;
	}

	public string ServiceName { get; }

	public string Reason { get; }
}
