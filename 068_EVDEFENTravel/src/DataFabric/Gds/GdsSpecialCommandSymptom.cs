/*
 * Recognizes one class of GDS error by phrase. If the error text contains any configured phrase,
 * the supplied delegate builds the AnalyzeErrorResult; otherwise GetResult returns null. The
 * constructor rejects a null or empty phrase list and a null delegate, and keeps the caller's
 * array as given.
 */
using System;
using System.Linq;
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsSpecialCommandSymptom
    {
        public delegate AnalyzeErrorResult GetResultDelegate(string errorText, DataContext context, string errorShortMessage = null, string errorDescription = null);

        public GdsSpecialCommandSymptom(string[] errorPhrases, GetResultDelegate getResultFunction)
        {
            ErrorPhrases = errorPhrases ?? throw new ArgumentNullException("errorPhrases");
            if (errorPhrases.Length == 0)
                throw new ArgumentException("Error phrases must be given");
            GetResultFunction = getResultFunction ?? throw new ArgumentNullException("getResultFunction");
        }

        public string[] ErrorPhrases { get; }

        private GetResultDelegate GetResultFunction { get; }

        public AnalyzeErrorResult GetResult(string errorText, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (AcceptError(errorText))
            {
                return GetResultFunction.Invoke(errorText, context, errorShortMessage, errorDescription);
            }
            else
                return null;
        }

        /// <summary>
        /// Ordinal, case-sensitive substring test: the phrase "NO AVAIL" accepts "ERR NO AVAIL 12"
        /// (found at index 4) but not "no avail". An empty phrase matches any text, and a null
        /// errorText throws.
        /// </summary>
        public bool AcceptError(string errorText)
        {
            return ErrorPhrases.Any(e => errorText.IndexOf(e, StringComparison.Ordinal) >= 0);
        }
    }
}
