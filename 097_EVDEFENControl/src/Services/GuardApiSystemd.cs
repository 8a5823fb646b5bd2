/*
 * Wraps the host-side systemd endpoints under api/systemd for listing, inspecting, subscribing to,
 * starting, stopping, restarting and resetting services, and for adding, updating or deleting
 * controlled services. Each method clears LastError, sends its request through _guardApiAccess,
 * deserializes a success body with ConfigJsonSerializerSettings, and on a non-success status or
 * exception stores the reason in LastError and logs it instead of throwing. GetServices stamps
 * each HostService with the host id it came from, and the add, update and delete methods route
 * their POSTs by that HostName. Read LastError right after the awaited call, since the next call
 * resets it.
 */
using System.Text;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.SystemD;
using BelbeRix;

namespace EVDEFEN.Control.Services;

public class GuardApiSystemd : GuardApiBase
{
    public GuardApiSystemd(GuardApiAccess guardApiAccess, ILogger<GuardApiSystemd> logger) : base(guardApiAccess, logger)
    {
    }

    /// <summary>
    /// Returns null on failure with LastError set; a success body of JSON null also yields null but
    /// leaves LastError null, so LastError is what tells the two apart.
    /// </summary>
    public async Task<string[]?> GetUnitNamesAsync(string hostId, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId, "api/systemd/list", ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                return (JsonHelper.JsonToObject<string[]?>(json, ConfigJsonSerializerSettings));
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("GetUnitNamesAsync: {HostId} Reason: {Reason}", hostId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "GetUnitNamesAsync: {HostId}", hostId);
        }

        return null;
    }

    /// <summary>
    /// Lists only the names from the non-all services endpoint. Request failures are absorbed
    /// inside GetServices, which returns an empty array and sets LastError, so a failed fetch gives
    /// an empty array here rather than null; the catch below only sees errors raised after that
    /// call returns.
    /// </summary>
    public async Task<string[]?> GetServiceNamesAsync(string hostId, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            var services = await GetServices(hostId, false, ct);
            return services.Select(x => x.ServiceName).ToArray();
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "GetServiceNamesAsync: {HostId}", hostId);
        }

        return null;
    }

    /// <summary>
    /// serviceName is inserted into the path as given, so "nginx.service" requests
    /// api/systemd/nginx.service. Returns null on failure, with LastError set.
    /// </summary>
    public async Task<ServiceData?> GetServiceDataAsync(string hostId, string serviceName, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                $"api/systemd/{serviceName}",
                ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                return JsonHelper.JsonToObject<ServiceData>(json, ConfigJsonSerializerSettings);
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("GetServiceDataAsync: {HostId} {ServiceName} Reason: {Reason}", hostId, serviceName, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "GetServiceDataAsync: {HostId} {ServiceName}", hostId, serviceName);
        }

        return null;
    }

    /// <summary>
    /// Returns the bool the host sends back; false is also returned on a failed status or
    /// exception, where LastError is set, so a host-side false is the case that leaves LastError
    /// null.
    /// </summary>
    public async Task<bool> SubscribeToServiceStateChangeAsync(string hostId, string serviceName, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                $"api/systemd/{serviceName}/subscribe", ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                return JsonHelper.JsonToObject<bool>(json, ConfigJsonSerializerSettings);
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("SubscribeToServiceStateChangeAsync: {HostId} {ServiceName} Reason: {Reason}", hostId, serviceName, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "SubscribeToServiceStateChangeAsync: {HostId} {ServiceName}", hostId, serviceName);
        }

        return false;
    }

    /// <summary>
    /// On success the body is read as a string that is both returned and copied into LastError, so
    /// the host's reply doubles as the error text and a null result means nothing was reported. A
    /// failed status returns the reason phrase and an exception returns its text, so failure is
    /// reported by the return value rather than by throwing.
    /// </summary>
    public async Task<string?> StartServiceAsync(string hostId, string serviceName, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                $"api/systemd/{serviceName}/start", ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                var err = JsonHelper.JsonToObject<string>(json, ConfigJsonSerializerSettings);
                LastError = err;
                return err;
            }

            string? err1 = LastError = response.ReasonPhrase;
            Logger.LogError("StartServiceAsync: {HostId} {ServiceName} Reason: {Reason}", hostId, serviceName, LastError);
            return err1;
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "StartServiceAsync: {HostId} {ServiceName}", hostId, serviceName);
            return e.ToString();
        }

    }

    /// <summary>
    /// Returns nothing; the outcome is only in LastError: the string from a success body, the
    /// reason phrase of a failed status, or the exception text.
    /// </summary>
    public async Task RestartServiceAsync(string hostId, string serviceName, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                $"api/systemd/{serviceName}/restart", ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                LastError = JsonHelper.JsonToObject<string>(json, ConfigJsonSerializerSettings);
                return;
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("RestartServiceAsync: {HostId} {ServiceName} Reason: {Reason}", hostId, serviceName, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "RestartServiceAsync: {HostId} {ServiceName}", hostId, serviceName);
        }
    }

    /// <summary>
    /// Follows StartServiceAsync, but a failed status reports response.ToString(), which carries
    /// the status code and headers rather than only the reason phrase.
    /// </summary>
    public async Task<string?> StopServiceAsync(string hostId, string serviceName, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                $"api/systemd/{serviceName}/stop", ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                var err = JsonHelper.JsonToObject<string>(json, ConfigJsonSerializerSettings);
                LastError = err;
                return err;
            }

            var err1 =LastError = response.ToString();
            Logger.LogError("StopServiceAsync: {HostId} {ServiceName} Reason: {Reason}", hostId, serviceName, LastError);
            return err1;
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "StopServiceAsync: {HostId} {ServiceName}", hostId, serviceName);
            return e.ToString();
        }
    }

    /// <summary>
    /// Same reporting as RestartServiceAsync: no return value, and LastError holds the host's reply
    /// string, the reason phrase or the exception text.
    /// </summary>
    public async Task ResetServiceAsync(string hostId, string serviceName, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                $"api/systemd/{serviceName}/reset", ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                LastError = JsonHelper.JsonToObject<string>(json, ConfigJsonSerializerSettings);
                return;
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("ResetServiceAsync: {HostId} {ServiceName} Reason: {Reason}", hostId, serviceName, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "ResetServiceAsync: {HostId} {ServiceName}", hostId, serviceName);
        }
    }

    /// <summary>
    /// allServices picks api/systemd/services/all over api/systemd/services. Never returns null: a
    /// JSON null body and every failure path give an empty array, with LastError set on failure and
    /// left null for an empty success.
    /// </summary>
    public async Task<HostService[]> GetServices(string hostId, bool allServices, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                allServices ? "api/systemd/services/all" : "api/systemd/services",
                ct);

            if (response.IsSuccessStatusCode)
            {
                string json = await response.Content.ReadAsStringAsync(ct);
                var services = JsonHelper.JsonToObject<HostService[]>(json, ConfigJsonSerializerSettings) ?? [];

                foreach (var service in services)
                {
                    // The host id is written into each entry so AddControlledService,
                    // UpdateControlledService and DeleteControlledService can later send it back
                    // to the same host.
                    service.HostName = hostId;
                }

                return services;
                
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("GetServices: {HostId} {AllServices} Reason: {Reason}", hostId, allServices, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "GetServices: {HostId} {AllServices}", hostId, allServices);
        }

        return [];
    }

    /// <summary>
    /// The request is routed by service.HostName, so that id must be set, for example by GetServices.
    /// Only the status matters here, and the response body is ignored.
    /// </summary>
    public async Task<bool> AddControlledService(HostService service, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            // The whole HostService, including its HostName, is serialized as the request body.
            string json = JsonHelper.ObjectToJson(service, ConfigJsonSerializerSettings);
            var httpContent = new StringContent(json, Encoding.UTF8, "text/json");
            using var response = await _guardApiAccess.PostResponseAsync(service.HostName, "api/systemd/add", httpContent, ct);

            if (response.IsSuccessStatusCode)
            {
                return true;
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("AddControlledService: {@Service} Reason: {Reason}", service, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "AddControlledService: {@Service}", service);
        }

        return false;
    }

    /// <summary>
    /// Routed by service.HostName like AddControlledService, but reports as a string: null on
    /// success, otherwise the reason phrase or exception text, which is also left in LastError.
    /// </summary>
    public async Task<string?> UpdateControlledService(HostService service, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            string json = JsonHelper.ObjectToJson(service, ConfigJsonSerializerSettings);
            var httpContent = new StringContent(json, Encoding.UTF8, "text/json");
            using var response = await _guardApiAccess.PostResponseAsync(service.HostName, "api/systemd/update", httpContent, ct);

            if (response.IsSuccessStatusCode)
            {
                return null;
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("UpdateControlledService: {@Service} Reason: {Reason}", service, LastError);
            return LastError;
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "UpdateControlledService: {@Service}", service);
            return e.ToString();
        }
    }

    /// <summary>
    /// Groups the services by HostName and posts each group as a JSON array to its own host. For
    /// entries on hosts A, B, A, the distinct ids are A and B, so A gets one request with two
    /// services and B one with one. The loop returns false at the first failed host, so hosts after
    /// it get no request while earlier ones were already sent. An empty input sends nothing and
    /// returns true.
    /// </summary>
    public async Task<bool> DeleteControlledService(IEnumerable<HostService> services, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            // Materializes the input once, so a lazy sequence is not enumerated again on each pass
            // of the loop.
            var hostServices = services as HostService[] ?? services.ToArray();
            var hostIds = hostServices.Select(x => x.HostName).Distinct().ToArray();

            foreach (var hostId in hostIds)
            {
                // HostName is compared with ==, so ids differing only in case form separate groups
                // and separate requests.
                var toDelete = hostServices.Where(x => x.HostName == hostId).ToArray();
                string json = JsonHelper.ObjectToJson(toDelete, ConfigJsonSerializerSettings);
                var httpContent = new StringContent(json, Encoding.UTF8, "text/json");
                using var response = await _guardApiAccess.PostResponseAsync(hostId, "api/systemd/delete", httpContent, ct);

                if (!response.IsSuccessStatusCode)
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("DeleteControlledService: {HostId} Reason: {Reason}", hostId, LastError);
                    return false;
                }
            }

            return true;
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "DeleteControlledService");
        }

        return false;
    }
}
