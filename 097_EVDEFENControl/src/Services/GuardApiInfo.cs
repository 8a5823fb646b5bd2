/*
 * Fetches the latest module versions from a guard host, optionally filtered by application name,
 * and wraps the outcome in a ModuleVersionResponse. That response is built either from the version
 * array or from an error text, so the method does not return null.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using EVDEFEN.Control.Data;
using BelbeRix;

namespace EVDEFEN.Control.Services
{
    public class GuardApiInfo : GuardApiBase
    {
        public GuardApiInfo(GuardApiAccess guardApiAccess, ILogger<GuardApiAccess> logger) : base(guardApiAccess, logger)
        {
        }

        public async Task<ModuleVersionResponse> GetAllModuleVersionsAsync(string hostId, string applicationName = null, System.Threading.CancellationToken ct = default)
        {
            string error;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, applicationName != null ? $"api/info/lastversions?applicationName={applicationName}" : "api/info/lastversions", ct);

                if (response.IsSuccessStatusCode)
                {
                    string responseString = await response.Content.ReadAsStringAsync(ct);
                    // A body that deserializes to null becomes an empty array, so a successful
                    // response carries a non-null list.
                    var versions = responseString.JsonToObject<ModuleVersion[]>() ?? Array.Empty<ModuleVersion>();
                    return new ModuleVersionResponse(versions);
                }

                // ReasonPhrase can be null, for instance over HTTP/2, so the status code name,
                // such as NotFound, is used instead.
                error = response.ReasonPhrase ?? response.StatusCode.ToString();
                Logger.LogError("GetAllModuleVersionsAsync: {HostId} {AppName}\nError: {Error}", hostId, applicationName, error);
            }
            catch (Exception ex)
            {
                error = ex.ToString();
                Logger.LogError(ex, "GetAllModuleVersionsAsync: {HostId} {AppName}", hostId, applicationName);
            }

            LastError = error;
            return new ModuleVersionResponse(error);
        }
    }
}
