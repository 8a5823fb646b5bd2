namespace MivoNix.Common.Exceptions;

/// <summary>
/// The inter-license lock LockId is held by another license (OwnerLicenseToken). The owner fields describe the
/// process that holds it and are null when it is not known.
/// </summary>
public class LicenseLockUsedException : ControlCoreBaseException
{
	public LicenseLockUsedException(string lockId, string licenseToken, string ownerLicenseToken, string ownerHost, int? ownerProcessId,
		string ownerProcessName, string ownerId, OwnerTypeEnum? ownerType, string ownerAlias)
		: base(CALL_RESULT.LicenseLockUsed,
			$"License lock '{lockId}' requested by license '{licenseToken}' is used by license '{ownerLicenseToken}' of {ownerProcessName}[{ownerProcessId}]@{ownerHost} (owner {ownerId}).")
	{
		LockId = lockId;
		LicenseToken = licenseToken;
		OwnerLicenseToken = ownerLicenseToken;
		OwnerHost = ownerHost;
		OwnerProcessId = ownerProcessId;
		OwnerProcessName = ownerProcessName;
		OwnerId = ownerId;
		OwnerType = ownerType;
		OwnerAlias = ownerAlias;
	}

	public string LockId { get; }

	public string LicenseToken { get; }

	public string OwnerLicenseToken { get; }

	public string OwnerHost { get; }

	public int? OwnerProcessId { get; }

	public string OwnerProcessName { get; }

	public string OwnerId { get; }

	public OwnerTypeEnum? OwnerType { get; }

	public string OwnerAlias { get; }
}
