/*
 * Reads the time of the last news update from a guard host and posts a news item to its publish or
 * withdraw path. Each method clears LastError on entry. On a non-success status or an exception it
 * records the reason as text, logs it and returns a fallback instead of throwing:
 * DateTime.MinValue for the time, false for the posts.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Services
{
    public class GuardApiNews : GuardApiBase
    {
        public GuardApiNews(GuardApiAccess guardApiAccess, ILogger<GuardApiNews> logger) : base(guardApiAccess, logger)
        {
        }

        /// <summary>
        /// DateTime.MinValue is the failure marker; any other value was parsed from the host's
        /// response text.
        /// </summary>
        public async Task<DateTime> GetLastUpdateTimeAsync(string hostId, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/news/lasttime", ct);

                if (response.IsSuccessStatusCode)
                {
                    string responseString = await response.Content.ReadAsStringAsync(ct);
                    // The body must match the round-trip "O" pattern, including seven fractional
                    // digits. AssumeUniversal makes text with no zone designator count as UTC. A
                    // mismatch throws FormatException, which the catch turns into a MinValue
                    // result.
                    return DateTime.ParseExact(responseString, "O", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetLastUpdateTimeAsync: {HostId}  Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.GetType().Name + ": " + ex.Message;
                Logger.LogError(ex, "GetLastUpdateTimeAsync: {HostId}", hostId);
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// PublishAsync and WithdrawAsync differ only in the path. Success is judged by the HTTP
        /// status alone, and the response body is never read.
        /// </summary>
        public async Task<bool> PublishAsync(string hostId, News.Base.News news, System.Threading.CancellationToken ct)
        {
            LastError = null;
            try
            {
                var response = await PostJsonAsync(hostId, $"api/news/publish", news, ct);
                if (response.IsSuccessStatusCode)
                    return true;
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("PublishAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.GetType().Name + ": " + ex.Message;
                Logger.LogError(ex, "PublishAsync: {HostId}", hostId);
            }

            return false;
        }

        /// <summary>
        /// Unlike the time query, both post methods take the cancellation token without a default,
        /// so callers must pass one.
        /// </summary>
        public async Task<bool> WithdrawAsync(string hostId, News.Base.News news, System.Threading.CancellationToken ct)
        {
            LastError = null;
            try
            {
                var response = await PostJsonAsync(hostId, $"api/news/withdraw", news, ct);
                if (response.IsSuccessStatusCode)
                    return true;
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("WithdrawAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.GetType().Name + ": " + ex.Message;
                Logger.LogError(ex, "WithdrawAsync: {HostId}", hostId);
            }

            return false;
        }
    }
}
