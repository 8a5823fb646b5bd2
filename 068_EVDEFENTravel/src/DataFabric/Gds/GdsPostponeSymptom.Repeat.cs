/*
 * Pairs a set of error phrases with a delegate that computes how long to postpone. GetDelay
 * invokes the delegate only when the error text contains one of the phrases, and returns null
 * otherwise.
 */
using System;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsPostponeSymptom
    {
        public class PostponeResult
        {
            public TimeSpan PostponeDelay;
            public TimeSpan? PostponeToFatalStopInterval = null;
        }

        public delegate PostponeResult GetPostponeDelegate(string errorText);

        /// <summary>
        /// Null or empty phrase arrays and a null delegate are rejected here, so GetDelay can use
        /// both without null checks.
        /// </summary>
        public GdsPostponeSymptom(string[] errorPhrases, GetPostponeDelegate getPostponeFunction)
        {
            if (errorPhrases == null) throw new ArgumentNullException("errorPhrases");
            if (errorPhrases.Length == 0) throw new ArgumentException("Error phrases must be given");
            ErrorPhrases = errorPhrases;
            GetPostponeFunction = getPostponeFunction ?? throw new ArgumentNullException("getPostponeFunction");
        }

        public string[] ErrorPhrases { get; private set; }

        public GetPostponeDelegate GetPostponeFunction { get; private set; }

        public PostponeResult GetDelay(string errorText)
        {
            // The match is an ordinal, case-sensitive substring test. An empty phrase matches
            // every text, and a null errorText throws at IndexOf.
            if (ErrorPhrases.Any(e => errorText.IndexOf(e, StringComparison.Ordinal) >= 0))
            {
                return GetPostponeFunction.Invoke(errorText);
            }
            return null;
        }
    }
}
