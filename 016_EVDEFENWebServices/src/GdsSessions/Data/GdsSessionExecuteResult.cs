/*
 * Command output sent back as JSON from GDS console calls, with its error text and a flag telling
 * whether the session is still ready. Output that is not a screen has trailing trace text cut from
 * each line and blank lines dropped. Screen output is kept verbatim.
 */
using System;
using System.Linq;
using System.Text.Json.Serialization;

namespace EVDEFEN.Web.Services.GdsSessions.Data
{
    public class GdsSessionExecuteResult
    {
        public GdsSessionExecuteResult(bool sessionReady)
        {
            Output = Array.Empty<string>();
            SessionReady = sessionReady;
        }

        public GdsSessionExecuteResult(string[] output, bool isScreen, bool sessionReady)
        {
            // Screen output is kept as given, blank lines included. Other output is trimmed by
            // SkipErrorTrace.
            Output = isScreen ? output : SkipErrorTrace(output);
            IsScreen = isScreen;
            SessionReady = sessionReady;
        }

        /// <summary>
        /// Used for failures and for calls with nothing to run. Output is an empty array, not null.
        /// </summary>
        public GdsSessionExecuteResult(string error, bool sessionReady)
        {
            Output = Array.Empty<string>();
            Error = error;
            SessionReady = sessionReady;
        }

        [JsonPropertyName("output")]
        public string[] Output { get; private set; }

        [JsonPropertyName("isScreen")]
        public bool IsScreen { get; private set; }

        [JsonPropertyName("error")]
        public string Error { get; private set; }

        [JsonPropertyName("sessionReady")]
        public bool SessionReady { get; set; }

        /// <summary>
        /// Each line is cut at the first case-insensitive occurrence of the marker text, and lines
        /// left blank are removed. For example, "NO PNR at …" becomes "NO PNR". The passed array is
        /// changed in place, and a null report gives a null Output.
        /// </summary>
        private static string[] SkipErrorTrace(string[] report)
        {
            if (report == null) return null;

            for (int i = 0; i < report.Length; i++)
            {
                int errorOccurenceIndex = report[i].IndexOf(" at EVDEFEN.Travel.DataFabric.Gds.", StringComparison.InvariantCultureIgnoreCase);
                if (errorOccurenceIndex != -1) report[i] = report[i][..errorOccurenceIndex];
            }

            return report.Where(n => !string.IsNullOrWhiteSpace(n)).ToArray();
        }
    }
}
