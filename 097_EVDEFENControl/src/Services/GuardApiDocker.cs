/*
 * Reads the docker service list from a guard host and sends install requests to it. GetAllAsync
 * uses the access object's GET, and InstallAsync posts the install info as JSON through the base
 * class. Both handle failure the same way. A non-success status stores its reason phrase in
 * LastError, and any exception stores its full text there. Either way the method returns null, so
 * callers check LastError to tell a failure from an empty answer.
 */
using EVDEFEN.Guard.Base.Docker;
using BelbeRix;

namespace EVDEFEN.Control.Services;

/// <summary>
/// Client for the guard's docker endpoints (api/docker). Each call clears LastError first and
/// returns null on any failure.
/// </summary>
public class GuardApiDocker : GuardApiBase
{
    public GuardApiDocker(GuardApiAccess guardApiAccess, ILogger<GuardApiDocker> logger) : base(guardApiAccess, logger)
    {
    }

    public async Task<DockerServiceInfo[]?> GetAllAsync(string hostId, CancellationToken ct = default)
    {
        // This is reset before the request so that text left by an earlier call is never read as
        // this call's failure.
        LastError = null;
        try
        {
            // The using declaration disposes the response on every path, including the early
            // return that parses the body.
            using var response = await _guardApiAccess.GetResponseAsync(hostId, "api/docker/all", ct);
            if (response.IsSuccessStatusCode)
                return await ParseJsonResponseAsync<DockerServiceInfo[]?>(response, ct);

            LastError = response.ReasonPhrase;
            Logger.LogError("GetAllAsync: {HostId} Reason: {Reason}", hostId, LastError);
        }
        catch (Exception e)
        {
            // ToString keeps the exception type and stack trace, not just the message, so
            // LastError can hold several lines.
            LastError = e.ToString();
            Logger.LogError(e, "GetAllAsync: {HostId}", hostId);
        }

        return null;
    }

    public async Task<InstallResult?> InstallAsync(string hostId, DockerComposeServiceInstallInfo info, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await PostJsonAsync(hostId, "api/docker/install", info, ct);
            if (response.IsSuccessStatusCode)
                return await ParseJsonResponseAsync<InstallResult?>(response, ct);

            LastError = response.ReasonPhrase;
            Logger.LogError("InstallAsync: {HostId} Reason: {Reason}", hostId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "InstallAsync: {HostId}", hostId);
        }

        return null;
    }
}
