/*
 * Options for handling a fare rule result: fail exit, fatal error, or ignore.
 */
namespace EVDEFEN.API.Internal.Processor.Actions
{
    public enum FareRuleResultBehaviourEnum
    {
        ExitFail,
        FatalError,
        Ignore,
    }
}
