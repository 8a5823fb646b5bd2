/*
 * Pairs an analyzed error result with the last command text, so both travel together. Both values
 * are set once in the constructor.
 */
using EVDEFEN.Core;
using EVDEFEN.I18n;
using EVDEFEN.Travel.ResponseObjects.Shared;


namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsSessionError
    {
        public AnalyzeErrorResult AnalyzedError { get; }
        public string LastCommand { get; }

        public GdsSessionError(AnalyzeErrorResult analyzedError, string lastCommand)
        {
            AnalyzedError = analyzedError;
            LastCommand = lastCommand;
        }
    }
}
