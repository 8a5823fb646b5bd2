/*
 * Reads container info for all containers or for one id, and installs a compose service, returning
 * the outcome as an InstallResult.
 */
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base.Docker;

public interface IDockerManager
{
    Task<DockerServiceInfo[]> GetAllInfoAsync(CancellationToken ct = default);
    Task<DockerServiceInfo> GetInfoAsync(string id, CancellationToken ct = default);

    Task<InstallResult> InstallAsync(DockerComposeServiceInstallInfo info, CancellationToken ct = default);
}
