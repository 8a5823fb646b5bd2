/*
 * Reads problem records from a guard host, either singly, as filtered lists, as explanation text
 * or as an attachment stream, and asks the host to close a problem. Every method clears LastError
 * and issues one request through _guardApiAccess, with the problem id or the filters in the path.
 * On a non-success status or an exception it stores the reason in LastError and logs it instead of
 * throwing. The read methods give null on failure. CloseProblemAsync returns nothing, so LastError
 * is its only sign of failure.
 */
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace EVDEFEN.Control.Services
{
    public class GuardApiProblems : GuardApiBase
    {
        public GuardApiProblems(GuardApiAccess guardApiAccess, ILogger<GuardApiProblems> logger) : base(guardApiAccess, logger)
        {
        }

        public async Task<ProblemData?> GetProblemAsync(string hostId, long problemId, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/problems/{problemId}", ct);

                if (response.IsSuccessStatusCode)
                {
                    string responseString = await response.Content.ReadAsStringAsync(ct);                    
                    // The response string is parsed with JsonToObject rather than with the
                    // base-class ParseJsonResponseAsync used by the channel and notification
                    // services.
                    return responseString.JsonToObject<ProblemData>();
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetProblemAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetProblemAsync: {HostId}", hostId);
            }

            return default;
        }

        public async Task<string?> GetProblemExplanationAsync(string hostId, long problemId, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/problems/{problemId}/explanation", ct);

                if (response.IsSuccessStatusCode)
                {
                    // The explanation is returned as the raw response text, with no JSON parsing.
                    return await response.Content.ReadAsStringAsync(ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetProblemExplanationAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetProblemExplanationAsync: {HostId}", hostId);
            }

            return default;
        }

        public async Task<ProblemData[]?> GetAllProblemsAsync(string hostId, ProblemImportanceEnum importance, DateTime? fromDate, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // The importance enum is sent by its member name, so ProblemImportanceEnum.Error
                // gives importance=Error. A null fromDate leaves out the from parameter. A set
                // date adds its Ticks, with DateTime.MinValue giving from=0.
                var response = await _guardApiAccess.GetResponseAsync(hostId, fromDate == null ?
                    $"api/problems/all?importance={importance.ToString()}" :
                    $"api/problems/all?importance={importance.ToString()}&from={fromDate.Value.Ticks}", ct);

                if (response.IsSuccessStatusCode)
                {
                    string responseString = await response.Content.ReadAsStringAsync(ct);                    
                    return responseString.JsonToObject<ProblemData[]>();
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetAllProblemsAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetAllProblemsAsync: {HostId}", hostId);
            }

            return null;
        }

        /// <summary>
        /// Importance defaults to Error when no value is given. Unlike GetAllProblemsAsync, no date
        /// filter is sent.
        /// </summary>
        public async Task<ProblemData[]?> GetOpenProblemsAsync(string hostId, ProblemImportanceEnum importance = ProblemImportanceEnum.Error, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // Only importance is sent; this request does not set which problems count as open.
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/problems/open?importance={importance.ToString()}", ct);

                if (response.IsSuccessStatusCode)
                {
                    string responseString = await response.Content.ReadAsStringAsync(ct);                    
                    return responseString.JsonToObject<ProblemData[]>();
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetOpenProblemsAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetOpenProblemsAsync: {HostId}", hostId);
            }

            return default;
        }

        /// <summary>
        /// The caller receives the content stream and is responsible for disposing it. On failure
        /// it receives null.
        /// </summary>
        public async Task<Stream?> GetProblemAttachmentAsync(string hostId, long problemId, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/problems/{problemId}/attachment", ct);

                if (response.IsSuccessStatusCode)
                {
                    // The stream is read only after this method returns, so errors during that
                    // reading are neither caught here nor written to LastError.
                    return await response.Content.ReadAsStreamAsync(ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetProblemAttachmentAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetProblemAttachmentAsync: {HostId}", hostId);
            }

            return default;
        }

        /// <summary>
        /// After the call, LastError is null exactly when the host answered with a success status.
        /// </summary>
        public async Task CloseProblemAsync(string hostId, long problemId, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/problems/{problemId}/close", ct);

                if (!response.IsSuccessStatusCode)
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("CloseProblemAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "CloseProblemAsync: {HostId}", hostId);
            }
        }
    }
}
