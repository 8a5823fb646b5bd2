/*
 * Links a set of error phrases to a function that builds an AnalyzeErrorResult. GetResult calls
 * that function only when AcceptError finds one of the phrases in the error text. Otherwise it
 * returns null to signal no match.
 */
using System;
using System.Linq;
using EVDEFEN.Core;
using EVDEFEN.I18n;
using EVDEFEN.Travel.ResponseObjects.Shared;
using BrivoLio;
using EVDEFEN.Travel.Carrier;
using EVDEFEN.Travel.ResponseObjects;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsSpecialCommandSymptom
    {
        public GdsSpecialCommandSymptom(string[] errorPhrases, GetResultDelegate getResultFunction)
        {
            ErrorPhrases = errorPhrases ?? throw new ArgumentNullException(nameof(errorPhrases));
            // A null or empty phrase array is rejected, so AcceptError always has at least one
            // phrase to test.
            if (errorPhrases.Length == 0)
                throw new ArgumentException("Error phrases must be given");
            GetResultFunction = getResultFunction ?? throw new ArgumentNullException(nameof(getResultFunction));
        }
        public delegate AnalyzeErrorResult GetResultDelegate(
            string errorText,
            DataContext context,
            string errorShortMessage = null,
            string errorDescription = null);

        public string[] ErrorPhrases { get; }
        private GetResultDelegate GetResultFunction { get; }

        public AnalyzeErrorResult GetResult(string errorText, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (AcceptError(errorText))
            {
                return GetResultFunction(errorText, context, errorShortMessage, errorDescription);
            }
            return null;
        }

        public bool AcceptError(string errorText)
        {
            // The test is an ordinal, case-sensitive substring search. For example, the phrase
            // "SEGMENT" matches "NO SEGMENT FOUND" at index 3. A null errorText throws here.
            return ErrorPhrases.Any(e => errorText.IndexOf(e, StringComparison.Ordinal) >= 0);
        }
    }
}
