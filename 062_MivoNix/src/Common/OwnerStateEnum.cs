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
	/// <summary>Server-side name of <see cref="Alive"/>: confirmed online.</summary>
	Online = Alive,
	/// <summary>Server-side name of <see cref="Unregistered"/>: stopped by its own unregistration.</summary>
	Stopped = Unregistered,
	/// <summary>Server-side name of <see cref="Dead"/> as seen from its licenses: they are left without a live owner.</summary>
	Orphaned = Dead,
	/// <summary>Server-side name of <see cref="Dead"/> as seen from its licenses and mutexes: the owner is gone for good.</summary>
	Destroyed = Dead,
}
