/*
 * Posts one external optimization event to a guard host and reports the outcome as a pair of
 * success flag and error text. It clears LastError first and logs any failure.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Services
{
    public class GuardApiOptimizationEvents : GuardApiBase
    {
        public GuardApiOptimizationEvents(GuardApiAccess guardApiAccess, ILogger<GuardApiOptimizationEvents> logger) : base(guardApiAccess, logger)
        {
        }

        public async Task<(bool success, string? errorText)> SendOptimizationEventAsync(string hostId, ExternalOptimizationEvent optimizationEvent, System.Threading.CancellationToken ct)
        {
            LastError = null;
            try
            {
                var response = await PostJsonAsync(hostId, $"api/externaloptimizationevents/add", optimizationEvent, ct);
                if (response.IsSuccessStatusCode)
                    return (true, null);
                else
                {
                    LastError = response.ReasonPhrase;
                    // The event object itself is passed to the logger, so how it appears in the
                    // log depends on the logging provider.
                    Logger.LogError("SendOptimizationEventAsync: {HostId} {OptimizationEvent} Reason: {Reason}", hostId, optimizationEvent, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "SendOptimizationEventAsync: {HostId} {OptimizationEvent}", hostId, optimizationEvent);
            }

            // errorText mirrors LastError, and ReasonPhrase can be null, so a failure may come
            // back as (false, null). Callers should test the flag, not the text.
            return (false, LastError);
        }
    }
}
