namespace MivoNix.Common.Exceptions;

/// <summary>
/// The caller does not meet the requirements of the request (for example its owner type does not allow the
/// license type).
/// </summary>
public class NonComplianceWithRequirementsException : ControlCoreBaseException
{
	public NonComplianceWithRequirementsException(string message) : base(CALL_RESULT.RequirementsNotMet, message)
	{
	}
}
