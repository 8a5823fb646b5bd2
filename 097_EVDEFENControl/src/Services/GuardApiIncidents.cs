/*
 * Requests a batch of incidents from a guard host by time and batch size, and posts an array of
 * ids back to another path on the same host. Both methods clear LastError on entry. On a
 * non-success status or any exception they store a reason in LastError, log it and return null or
 * false rather than throwing, so callers must check the result and read LastError for detail.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Incidents;
using BelbeRix;

namespace EVDEFEN.Control.Services
{
    public class GuardApiIncidents : GuardApiBase
    {
        public GuardApiIncidents(GuardApiAccess guardApiAccess, ILogger<GuardApiIncidents> logger) : base(guardApiAccess, logger)
        {
        }

        public async Task<IncidentBatch> GetToUploadAsync(string hostId, DateTime fromDate, int batchLimit = 50, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // fromDate.Ticks ignores DateTimeKind, so a local and a UTC value with the same
                // clock reading send the same number. DateTime.MinValue sends from=0, and the
                // default limit adds batchLimit=50.
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/incident/upload?from={fromDate.Ticks}&batchLimit={batchLimit}", ct);

                if (response.IsSuccessStatusCode)
                {
                    string responseString = await response.Content.ReadAsStringAsync(ct);
                    // Every occurrence of Rfics followed by a quote, in a key or in a string
                    // value, is rewritten to Rfisc before deserializing, so the parser only ever
                    // sees the second spelling.
                    responseString = responseString.Replace("Rfics\"", "Rfisc\"");
                    return responseString.JsonToObject<IncidentBatch>();
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetToUploadAsync: {HostId}, {FromDate}  Reason: {Reason}", hostId, fromDate, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetToUploadAsync: {HostId}, {FromDate}", hostId, fromDate);
            }

            return default;
        }

        public async Task<bool> MarkUploadedAsync(string hostId, long[] ids, CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await PostJsonAsync(hostId, $"api/incident/uploaded", ids, ct);
                if (response.IsSuccessStatusCode)
                    return true;
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("MarkUploadedAsync: {HostId}  Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                // Only the exception type name and message are kept here, without the stack trace
                // that the fetch method stores.
                LastError = ex.GetType().Name + ": " + ex.Message;
                Logger.LogError(ex, "MarkUploadedAsync: {HostId}", hostId);
            }

            return false;
        }
    }
}
