/*
 * Result of locking a GDS session for offline use, adding the tokens needed to restore it and the
 * offline timeout in minutes. Failed or declined locks carry a timeout of 0.
 */
using System;
using System.Text.Json.Serialization;
using BrivoLio.Settings;

namespace EVDEFEN.Web.Services.GdsSessions.Data
{
    public class GdsSessionLockResult : GdsSessionExecuteResult
    {
        /// <summary>
        /// Returned when the offline reservation is refused: no output, no tokens, session not
        /// ready.
        /// </summary>
        public GdsSessionLockResult() : base(Array.Empty<string>(), false, false)
        {
            Timeout = 0;
        }

        public GdsSessionLockResult(string error) : base(error, false)
        {
            Timeout = 0;
        }

        /// <summary>
        /// A successful lock is marked ready. Timeout uses the same setting Lock uses for the
        /// offline duration, so it is in minutes.
        /// </summary>
        public GdsSessionLockResult(string sessionToken, string licenseToken, string[] output) : base(output, false, true)
        {
            SessionToken = sessionToken;
            LicenseToken = licenseToken;
            Timeout = GDSCommonSettings.MaxOfflineMinutes;
        }

        [JsonPropertyName("sessionToken")]
        public string SessionToken { get; private set; }

        [JsonPropertyName("licenseToken")]
        public string LicenseToken { get; private set; }

        [JsonPropertyName("timeout")]
        public int Timeout { get; private set; }
    }
}
