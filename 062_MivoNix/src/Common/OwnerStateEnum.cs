namespace MivoNix.Common;

/// <summary>
/// State of an owner in the control core. The numbers are the wire numbers of
/// <see cref="MivoNix.Grpc.Proto.OWNER_STATE"/> and travel in <see cref="CoreError.State"/>.
/// </summary>
public enum OwnerStateEnum
{
	/// <summary>Managed by the core.</summary>
	Alive = 0,
	/// <summary>Missed its confirmation deadline.</summary>
	Dead = 1,
	/// <summary>Unregistered by the owner itself.</summary>
	Unregistered = 2,
	/// <summary>Disconnected for a while and may come back.</summary>
	Offline = 3,
}
