namespace MivoNix.Common.Exceptions;

/// <summary>
/// The license is in a state that does not allow the requested action. The state is null when it is not known
/// to the side that raised the error.
/// </summary>
public class InappropriateLicenseStateException : ControlCoreBaseException
{
	public InappropriateLicenseStateException(LicenseTypeEnum licenseType, LicenseStateEnum? licenseState, string licenseToken, string actionMessage)
		: base(CALL_RESULT.WrongLicenseState, actionMessage)
	{
		LicenseType = licenseType;
		LicenseState = licenseState;
		LicenseToken = licenseToken;
		ActionMessage = actionMessage;
	}

	public LicenseTypeEnum LicenseType { get; }

	public LicenseStateEnum? LicenseState { get; }

	public string LicenseToken { get; }

	public string ActionMessage { get; }
}
