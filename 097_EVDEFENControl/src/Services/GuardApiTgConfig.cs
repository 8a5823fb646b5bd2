/*
 * Reads, writes and deletes configuration objects on a host through the api/TgConfig endpoints,
 * and gets or sets the host's global instances file as raw text. Configuration objects are
 * serialized with ConfigJsonSerializerSettings and read back with the non-generic JsonToObject
 * followed by an as-cast to ConfigurationBase. The two public setters funnel into one private
 * SetConfigAsync that takes the URL first. Each method catches its own exceptions and reports
 * failure through its return value and, in most paths, LastError; several take that text from the
 * response body instead of the reason phrase.
 */
using System.Text;
using Microsoft.Extensions.Logging;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace EVDEFEN.Control.Services;

public class GuardApiTgConfig(GuardApiAccess guardApiAccess, ILogger<GuardApiTgConfig> logger)
    : GuardApiBase(guardApiAccess, logger)
{
    /// <summary>
    /// An empty hostId fails fast with LastError set to "No host selected" and no request. A 424
    /// Failed Dependency status sets LastError to RetryLater without logging, while other failed
    /// statuses log the reason phrase.
    /// </summary>
    public async Task<ConfigurationBase?> GetConfigAsync(string hostId, string configId, CancellationToken ct = default)
    {
        if (string.IsNullOrEmpty(hostId))
        {
            LastError = "No host selected";
            return null;
        }

        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/TgConfig/{configId}", ct);

            if (response.IsSuccessStatusCode)
            {
               string json1 = await response.Content.ReadAsStringAsync(ct);
               // If the deserialized object is not a ConfigurationBase, the as-cast yields null
               // while LastError stays null.
               return (JsonHelper.JsonToObject(json1, ConfigJsonSerializerSettings) as ConfigurationBase);
            }

            if (response.StatusCode == System.Net.HttpStatusCode.FailedDependency)
                LastError = RetryLater;
            else
            {
                LastError = response.ReasonPhrase;
                Logger.LogError("GetConfigAsync: {HostId} {ConfigId} Reason: {Reason}", hostId, configId, LastError);
            }
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "GetConfigAsync: {HostId} {ConfigId}", hostId, configId);
        }

        return null;
    }

    /// <summary>
    /// Posts to the fixed corporateCardsConfig URL; the "CorporateCards" id goes only into log
    /// messages.
    /// </summary>
    public async Task<ConfigurationBase?> SetCorporateCardsConfigAsync(string hostId, ConfigurationBase cfg, CancellationToken ct = default)
    {
        return await SetConfigAsync("api/TgConfig/corporateCardsConfig", hostId, "CorporateCards", cfg, ct);
    }

    /// <summary>
    /// Builds the URL from configId and hands it to the private overload, whose first parameter is
    /// the URL, not the host id.
    /// </summary>
    public async Task<ConfigurationBase?> SetConfigAsync(string hostId, string configId, ConfigurationBase cfg, CancellationToken ct = default)
    {
        return await SetConfigAsync($"api/TgConfig/{configId}", hostId, configId, cfg, ct);
    }

    /// <summary>
    /// configId is used only in log messages here; the url alone decides the endpoint. Returns the
    /// configuration object the host sends back in its response body, or null on failure with
    /// LastError set.
    /// </summary>
    private async Task<ConfigurationBase?> SetConfigAsync(string url, string hostId, string configId, ConfigurationBase cfg, CancellationToken ct)
    {
        LastError = null;
        try
        {
            string json = JsonHelper.ObjectToJson(cfg, ConfigJsonSerializerSettings);
            // Posted as text/plain, unlike the text/json bodies of the systemd client.
            var httpContent = new StringContent(json, Encoding.UTF8, "text/plain");
            using var response = await _guardApiAccess.PostResponseAsync(hostId, url, httpContent, ct);

            if (response.IsSuccessStatusCode)
            {
                json = await response.Content.ReadAsStringAsync(ct);
                return (JsonHelper.JsonToObject(json, ConfigJsonSerializerSettings) as ConfigurationBase);
            }

            LastError = response.ReasonPhrase;
            Logger.LogError("SetConfigAsync: {HostId} {ConfigId} Reason: {Reason}", hostId, configId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "SetConfigAsync: {HostId} {ConfigId}", hostId, configId);
        }
        return null;
    }

    /// <summary>
    /// An empty hostId returns null before LastError is cleared, so LastError keeps the previous
    /// call's value. On a failed status LastError is the response body, not the reason phrase.
    /// </summary>
    public async Task<string[]?> GetMultiNamesAsync(string hostId, string commonName, CancellationToken ct = default)
    {
        if (string.IsNullOrEmpty(hostId)) return null;

        LastError = null;

        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId,
                $"api/TgConfig/multi/{commonName}", ct);

            if (response.IsSuccessStatusCode)
            {
                string json  = await response.Content.ReadAsStringAsync(ct);
                // The ! only silences the nullable warning; a JSON null body still returns null.
                return JsonHelper.JsonToObject<string[]?>(json, ConfigJsonSerializerSettings)!;
            }

            LastError = await response.Content.ReadAsStringAsync(ct);
            Logger.LogError("GetMultiNamesAsync: {HostId} {CommonName} Reason: {Reason}", hostId, commonName, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e,"GetMultiNamesAsync: {HostId} {CommonName}", hostId, commonName);
        }

        return null;
    }

    /// <summary>
    /// Deletion goes over GET to the .../delete path; true means a success status, and any other
    /// status puts the response body into LastError.
    /// </summary>
    public async Task<bool> DeleteConfigAsync(string hostId, string configId, CancellationToken ct = default)
    {
        LastError = null;

        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/TgConfig/{configId}/delete", ct);

            if (response.IsSuccessStatusCode)
            {
                return true;
            }

            LastError = await response.Content.ReadAsStringAsync(ct);
            Logger.LogError("DeleteConfigAsync: {HostId} {ConfigId} Reason: {Reason}", hostId, configId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e,"DeleteConfigAsync: {HostId} {ConfigId}", hostId, configId);
        }

        return false;
    }

    /// <summary>
    /// Returns content of the instance configuration file
    /// </summary>
    public async Task<string?> GetGlobalInstancesFile(string hostId, CancellationToken ct = default)
    {
        // The body is returned as raw text, not deserialized.
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/TgConfig/global/instances", ct);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsStringAsync(ct);
            }

            LastError = await response.Content.ReadAsStringAsync(ct);
            Logger.LogError("GetGlobalInstancesFile: {HostId} Reason: {Reason}", hostId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "GetGlobalInstancesFile: {HostId}", hostId);
        }
        return null;
    }

    /// <summary>
    /// Only a body of exactly "false" counts as writable; "False", a quoted "false" or an empty
    /// body all read as read-only. Every failure also returns true, so an unreachable host is
    /// treated as read-only.
    /// </summary>
    public async Task<bool> IsGlobalInstancesFileReadOnly(string hostId, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/TgConfig/global/instances/readonly", ct);

            if (response.IsSuccessStatusCode)
            {
                string ro = await response.Content.ReadAsStringAsync(ct);
                return ro != "false";
            }

            LastError = await response.Content.ReadAsStringAsync(ct);
            Logger.LogError("IsGlobalInstancesFileReadOnly: {HostId} Reason: {Reason}", hostId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "IsGlobalInstancesFileReadOnly: {HostId}", hostId);
        }

        return true;
    }

    /// <summary>
    /// Returns the body text as is, or null on failure with the response body or exception text in
    /// LastError.
    /// </summary>
    public async Task<string?> GetGuardUseInstanceName(string hostId, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            using var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/TgConfig/global/instances/guarduse", ct);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsStringAsync(ct);
            }

            LastError = await response.Content.ReadAsStringAsync(ct);
            Logger.LogError("GetGuardUseInstanceName: {HostId} Reason: {Reason}", hostId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "GetGuardUseInstanceName: {HostId}", hostId);
        }
        return null;
    }

    /// <summary>
    /// Sets the content of the instance configuration file
    /// </summary>
    public async Task<string?> SetGlobalInstancesFile(string hostId, string text, CancellationToken ct = default)
    {
        LastError = null;
        try
        {
            // text is posted unchanged as text/plain; the host's reply body is returned on
            // success, so null is returned only on failure.
            var httpContent = new StringContent(text, Encoding.UTF8, "text/plain");
            using var response = await _guardApiAccess.PostResponseAsync(hostId, "api/TgConfig/global/instances", httpContent, ct);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsStringAsync(ct);
            }

            LastError = await response.Content.ReadAsStringAsync(ct);
            Logger.LogError("SetGlobalInstancesFile: {HostId} Reason: {Reason}", hostId, LastError);
        }
        catch (Exception e)
        {
            LastError = e.ToString();
            Logger.LogError(e, "SetGlobalInstancesFile: {HostId}", hostId);
        }
        return null;
    }
}
