using System.Text.Json.Serialization;

namespace MivoNix.Common;

/// <summary>
/// Represents a license token together with its payload and the
/// inter-license lock it is bound to.
/// </summary>
public class LicenseDescriptor
{
	/// <summary>
	/// System.Text.Json matches JSON properties to these parameters by name, so renaming a
	/// parameter changes what deserialization fills.
	/// </summary>
	[JsonConstructor]
	public LicenseDescriptor(LicenseTypeEnum licenseType, string token, string data, string interLicenseLock)
	{
		LicenseType = licenseType;
		Token = token;
		Data = data;
		InterLicenseLock = interLicenseLock;
	}

	public LicenseTypeEnum LicenseType { get; }

	public string Token { get; }

	public string Data { get; protected set; }

	public string InterLicenseLock { get; protected set; }
}
