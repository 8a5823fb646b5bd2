using EVDEFEN.Guard.Base.Docker;

namespace EVDEFEN.Control.Data.Docker;

/// <summary>
/// Represents a configuration class for docker-compose service where service has one container service.
/// </summary>
public abstract class DockerComposeServiceConfig
{
	public abstract string Name { get; }
	public abstract string ContainerName { get; }
	public abstract string LocalPath { get; }
	public abstract string BuiltinDockerCompose { get; }

	// reader in docker service
	public DockerServiceInfo? ServiceInfo { get; set; }
	// calculated, not mutable
	public bool? Installed => ServiceInfo != null;
	/// <summary>
	/// Null ServiceInfo yields false rather than null, so both flags are never null despite their
	/// nullable type.
	/// </summary>
	public bool? Running => ServiceInfo?.State == "running";
}
