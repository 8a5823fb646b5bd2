namespace MivoNix.Common;

/// <summary>
/// What an inspector has to do with a license handed out for inspection. The numbers are the wire numbers of
/// <see cref="MivoNix.Grpc.Proto.INSPECT_LICENSE_ACTION"/>.
/// </summary>
public enum InspectionActionEnum
{
	/// <summary>Check the license.</summary>
	Check = 0,
	/// <summary>Destroy the license.</summary>
	Destroy = 1,
	/// <summary>Server-side name of <see cref="Check"/>: the inspector confirms the license is still alive.</summary>
	QueryAlive = Check,
	/// <summary>Server-side name of <see cref="Destroy"/>: the inspector returns the license data, or none to destroy it.</summary>
	QueryData = Destroy,
	// the names below are used by callers in this tree
	CheckBookingConnection = 2,
}
