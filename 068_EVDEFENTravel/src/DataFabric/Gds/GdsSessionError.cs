/*
 * Holds an analyzed error result together with the last command string given, read-only after
 * construction.
 */
namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsSessionError
    {
        public GdsSessionError(AnalyzeErrorResult analyzedError, string lastCommand)
        {
            AnalyzedError = analyzedError;
            LastCommand = lastCommand;
        }

        public AnalyzeErrorResult AnalyzedError { get; }

        public string LastCommand { get; }
    }
}
