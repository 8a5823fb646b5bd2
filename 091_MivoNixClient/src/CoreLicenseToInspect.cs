using Grpc.Core;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using static MivoNix.Grpc.Proto.Licenses;

namespace MivoNix.Client;

/// <summary>
/// A special type of license that can only be obtained when calling request license with inspection turned on.
/// </summary>
public class CoreLicenseToInspect
{
	/// <summary>
	/// The license handed out for inspection; no method of this class replaces it.
	/// </summary>
	public CoreLicense License { get; private set; }

	/// <summary>
	/// The inspection action given together with the license when it was issued.
	/// </summary>
	public InspectionActionEnum InspectAction { get; }

	internal CoreLicenseToInspect(CoreLicense license, InspectionActionEnum inspectAction)
	{
		License = license;
		InspectAction = inspectAction;
	}
}
